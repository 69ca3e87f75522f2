/*
 * Holds the HelpDeskModel ServiceTicket entity for an Entity Framework ObjectContext: a flat
 * record of a support ticket's key, classification, asset, site, staffing, audit and remark
 * columns, plus seven single-valued links to related entities. Each scalar setter wraps the write
 * in ReportPropertyChanging and ReportPropertyChanged, so the change tracker and any
 * PropertyChanged listeners see the edit; only the TicketID setter skips both calls when the value
 * is unchanged. The navigation properties keep no fields of their own and go through the
 * RelationshipManager by association and role name. A new ticket comes from CreateServiceTicket,
 * which sets only the key, and is tracked once a context adds or attaches it.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BELDAVIK.InventoryManagement.Presentation
{
    /// <summary>
    /// Serializable allows binary serialization of the field values. DataContract with IsReference
    /// preserves shared references and cycles when a ticket and its related entities pass through a
    /// DataContractSerializer. EdmEntityType binds the class to the ServiceTicket type in the
    /// HelpDeskModel conceptual model, so the namespace and name strings must match the model
    /// metadata exactly, or the type cannot be mapped.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="ServiceTicket")]
    public class ServiceTicket : EntityObject
    {
        /// <summary>
        /// Builds a detached ticket with only the non-nullable key set, leaving every other scalar
        /// null and every navigation unset. For example, CreateServiceTicket(42) yields a ticket
        /// whose TicketID is 42 and whose StatusID, CreatedDate and IsDeleted are all null. It
        /// saves nothing and fills no audit column; the caller adds the ticket to a context.
        /// </summary>
        public static ServiceTicket CreateServiceTicket(global::System.Int64 ticketID)
        {
            ServiceTicket serviceTicket = new ServiceTicket();
            // Assigning through the property rather than the field runs the change reporting; on a
            // detached object this only raises the events, because no tracker is attached yet.
            serviceTicket.TicketID = ticketID;
            return serviceTicket;
        }

        /// <summary>
        /// Backing field for the entity key, the only scalar mapped as non-nullable. Its default of
        /// 0 stands until a value is assigned, so a ticket built with new rather than the factory
        /// carries key 0.
        /// </summary>
        private global::System.Int64 _TicketID;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 TicketID
        {
            get
            {
                return _TicketID;
            }
            set
            {
                // Unlike every other setter in this class, this one compares first. Reassigning
                // the current key therefore raises no change events and leaves the tracker
                // untouched, while a different value goes through the full report sequence.
                if (_TicketID != value)
                {
                    // Changing is reported before the field is written, so the tracker and
                    // PropertyChanging listeners can still read the old key; swapping the order
                    // would show them the new value as if it were the original.
                    ReportPropertyChanging("TicketID");
                    // For an Int64, SetValidValue returns its argument unchanged. The call keeps
                    // every scalar write on the same validation path.
                    _TicketID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TicketID");
                }
            }
        }

        /// <summary>
        /// GroupType, like each string column mapped here, is nullable. No setter trims it, checks
        /// its length or limits it to a set of values.
        /// </summary>
        private global::System.String _GroupType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String GroupType
        {
            get
            {
                return _GroupType;
            }
            set
            {
                // There is no equality check here, so writing the value the property already holds
                // still raises both change events.
                ReportPropertyChanging("GroupType");
                // The true argument lets SetValidValue accept null; with false, a null string
                // would throw a ConstraintException.
                _GroupType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GroupType");
            }
        }

        /// <summary>
        /// StatusID is an Int32 that may be null, which means the ticket has no status value.
        /// Reading StatusID.Value in that state throws InvalidOperationException, so a reader must
        /// test HasValue first.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _StatusID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
            }
        }

        /// <summary>
        /// SubStatusID has no navigation in this class, and nothing here checks that it agrees with
        /// StatusID; either one can be set or cleared on its own.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _SubStatusID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> SubStatusID
        {
            get
            {
                return _SubStatusID;
            }
            set
            {
                ReportPropertyChanging("SubStatusID");
                _SubStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubStatusID");
            }
        }

        /// <summary>
        /// CallType, Category and SubCategory are stored exactly as given. Nothing ties a
        /// SubCategory to its Category, so any combination is accepted, including a SubCategory
        /// with a null Category.
        /// </summary>
        private global::System.String _CallType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CallType
        {
            get
            {
                return _CallType;
            }
            set
            {
                ReportPropertyChanging("CallType");
                _CallType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CallType");
            }
        }

        private global::System.String _Category;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Category
        {
            get
            {
                return _Category;
            }
            set
            {
                ReportPropertyChanging("Category");
                _Category = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Category");
            }
        }

        private global::System.String _SubCategory;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SubCategory
        {
            get
            {
                return _SubCategory;
            }
            set
            {
                ReportPropertyChanging("SubCategory");
                _SubCategory = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubCategory");
            }
        }

        /// <summary>
        /// Make, Model and AssetSerialNo describe the ticket's asset as plain strings with no
        /// lookup behind them. AssetCode, further down, is a separate column that nothing keeps in
        /// step with these three.
        /// </summary>
        private global::System.String _Make;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Make
        {
            get
            {
                return _Make;
            }
            set
            {
                ReportPropertyChanging("Make");
                _Make = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Make");
            }
        }

        private global::System.String _Model;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                ReportPropertyChanging("Model");
                _Model = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Model");
            }
        }

        private global::System.String _AssetSerialNo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AssetSerialNo
        {
            get
            {
                return _AssetSerialNo;
            }
            set
            {
                ReportPropertyChanging("AssetSerialNo");
                _AssetSerialNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssetSerialNo");
            }
        }

        /// <summary>
        /// ProjectID is a nullable Int32. The Project navigation further down is reached through
        /// its own association, and this class copies no values between the two, so whether they
        /// stay in step depends on how the model maps them.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ProjectID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> ProjectID
        {
            get
            {
                return _ProjectID;
            }
            set
            {
                ReportPropertyChanging("ProjectID");
                _ProjectID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProjectID");
            }
        }

        /// <summary>
        /// ProjectManagerID has no navigation property in this class and is not derived from
        /// Project; it is stored exactly as assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ProjectManagerID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> ProjectManagerID
        {
            get
            {
                return _ProjectManagerID;
            }
            set
            {
                ReportPropertyChanging("ProjectManagerID");
                _ProjectManagerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProjectManagerID");
            }
        }

        /// <summary>
        /// ClientCaseID is a string, so it is stored and compared as text, and leading zeros or
        /// spacing are kept as given.
        /// </summary>
        private global::System.String _ClientCaseID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ClientCaseID
        {
            get
            {
                return _ClientCaseID;
            }
            set
            {
                ReportPropertyChanging("ClientCaseID");
                _ClientCaseID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClientCaseID");
            }
        }

        /// <summary>
        /// ComplaintDateTime is independent of CreatedDate and ModifiedDate. Nothing here orders
        /// them, so a complaint time later than the creation time is accepted.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ComplaintDateTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> ComplaintDateTime
        {
            get
            {
                return _ComplaintDateTime;
            }
            set
            {
                ReportPropertyChanging("ComplaintDateTime");
                _ComplaintDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ComplaintDateTime");
            }
        }

        private global::System.String _ProblemType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ProblemType
        {
            get
            {
                return _ProblemType;
            }
            set
            {
                ReportPropertyChanging("ProblemType");
                _ProblemType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProblemType");
            }
        }

        /// <summary>
        /// Aend and Bend are two separate nullable strings, each written and reported on its own;
        /// nothing relates one to the other.
        /// </summary>
        private global::System.String _Aend;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Aend
        {
            get
            {
                return _Aend;
            }
            set
            {
                ReportPropertyChanging("Aend");
                _Aend = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Aend");
            }
        }

        private global::System.String _Bend;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Bend
        {
            get
            {
                return _Bend;
            }
            set
            {
                ReportPropertyChanging("Bend");
                _Bend = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Bend");
            }
        }

        /// <summary>
        /// SiteAddress, SiteIncharge and SiteContact, together with SiteName and SiteCode further
        /// down, hold site details as free text. None of them is looked up or validated when set.
        /// </summary>
        private global::System.String _SiteAddress;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SiteAddress
        {
            get
            {
                return _SiteAddress;
            }
            set
            {
                ReportPropertyChanging("SiteAddress");
                _SiteAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SiteAddress");
            }
        }

        private global::System.String _SiteIncharge;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SiteIncharge
        {
            get
            {
                return _SiteIncharge;
            }
            set
            {
                ReportPropertyChanging("SiteIncharge");
                _SiteIncharge = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SiteIncharge");
            }
        }

        private global::System.String _SiteContact;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SiteContact
        {
            get
            {
                return _SiteContact;
            }
            set
            {
                ReportPropertyChanging("SiteContact");
                _SiteContact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SiteContact");
            }
        }

        /// <summary>
        /// StateID is a nullable Int32, while City, Zone and Hub are strings. No code here checks
        /// that a city belongs to the state, zone or hub it is stored with.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _StateID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> StateID
        {
            get
            {
                return _StateID;
            }
            set
            {
                ReportPropertyChanging("StateID");
                _StateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StateID");
            }
        }

        private global::System.String _City;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
            }
        }

        private global::System.String _Zone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Zone
        {
            get
            {
                return _Zone;
            }
            set
            {
                ReportPropertyChanging("Zone");
                _Zone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Zone");
            }
        }

        private global::System.String _Hub;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Hub
        {
            get
            {
                return _Hub;
            }
            set
            {
                ReportPropertyChanging("Hub");
                _Hub = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hub");
            }
        }

        /// <summary>
        /// AreaManagerID is the foreign key behind the AreaManager navigation. Nothing in this
        /// class copies values between them; for a tracked ticket Entity Framework keeps the two in
        /// step.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _AreaManagerID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> AreaManagerID
        {
            get
            {
                return _AreaManagerID;
            }
            set
            {
                ReportPropertyChanging("AreaManagerID");
                _AreaManagerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AreaManagerID");
            }
        }

        /// <summary>
        /// RegionalManagerID has no navigation in this class, unlike AreaManagerID, and nothing
        /// here relates the two managers.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _RegionalManagerID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> RegionalManagerID
        {
            get
            {
                return _RegionalManagerID;
            }
            set
            {
                ReportPropertyChanging("RegionalManagerID");
                _RegionalManagerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegionalManagerID");
            }
        }

        /// <summary>
        /// CreatedBy, CreatedDate, ModifiedDate and ModifiedBy are ordinary nullable columns. No
        /// setter in this class fills them, so they hold only what callers assign, and a ticket
        /// from CreateServiceTicket starts with all four null.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _CreatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
            }
        }

        private global::System.Nullable<global::System.DateTime> _CreatedDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }

        /// <summary>
        /// ModifiedDate is not touched when other properties change; it changes only when it is
        /// assigned directly.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ModifiedDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }

        private global::System.Nullable<global::System.Int32> _ModifiedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedBy");
            }
        }

        /// <summary>
        /// IsDeleted is a nullable Boolean with three states: true, false and null. A lifted
        /// comparison of null with false yields false, so a fresh ticket from the factory, whose
        /// IsDeleted is null, matches neither IsDeleted == true nor IsDeleted == false. Nothing in
        /// this class removes a ticket when the flag is set.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _IsDeleted;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Boolean> IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDeleted");
            }
        }

        /// <summary>
        /// StandByProvided is a string, not a Boolean, so any text is stored as given and no yes or
        /// no form is enforced.
        /// </summary>
        private global::System.String _StandByProvided;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String StandByProvided
        {
            get
            {
                return _StandByProvided;
            }
            set
            {
                ReportPropertyChanging("StandByProvided");
                _StandByProvided = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StandByProvided");
            }
        }

        /// <summary>
        /// CoreCompany is a free-text column with no navigation behind it.
        /// </summary>
        private global::System.String _CoreCompany;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CoreCompany
        {
            get
            {
                return _CoreCompany;
            }
            set
            {
                ReportPropertyChanging("CoreCompany");
                _CoreCompany = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CoreCompany");
            }
        }

        private global::System.String _SiteName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SiteName
        {
            get
            {
                return _SiteName;
            }
            set
            {
                ReportPropertyChanging("SiteName");
                _SiteName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SiteName");
            }
        }

        private global::System.String _SiteCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SiteCode
        {
            get
            {
                return _SiteCode;
            }
            set
            {
                ReportPropertyChanging("SiteCode");
                _SiteCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SiteCode");
            }
        }

        /// <summary>
        /// ProblemDesc is a separate column from ProblemType, and nothing here checks one against
        /// the other.
        /// </summary>
        private global::System.String _ProblemDesc;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ProblemDesc
        {
            get
            {
                return _ProblemDesc;
            }
            set
            {
                ReportPropertyChanging("ProblemDesc");
                _ProblemDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProblemDesc");
            }
        }

        /// <summary>
        /// BELDAVIKTicketID is a free-form string, unlike the numeric TicketID key. Nothing here
        /// enforces that it is unique or present.
        /// </summary>
        private global::System.String _BELDAVIKTicketID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String BELDAVIKTicketID
        {
            get
            {
                return _BELDAVIKTicketID;
            }
            set
            {
                ReportPropertyChanging("BELDAVIKTicketID");
                _BELDAVIKTicketID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BELDAVIKTicketID");
            }
        }

        /// <summary>
        /// AssignedEngineerID is an Int64, wider than the Int32 manager and project keys, and has
        /// no navigation in this class. The AssignedEngineer string further down is a separate
        /// column; nothing keeps the ID and the text in step, so setting one leaves the other as it
        /// was.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _AssignedEngineerID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int64> AssignedEngineerID
        {
            get
            {
                return _AssignedEngineerID;
            }
            set
            {
                ReportPropertyChanging("AssignedEngineerID");
                _AssignedEngineerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AssignedEngineerID");
            }
        }

        /// <summary>
        /// AgentRemarkID is a nullable Int64 with no navigation here, and the AgentRemarks text
        /// further down is stored independently of it.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _AgentRemarkID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int64> AgentRemarkID
        {
            get
            {
                return _AgentRemarkID;
            }
            set
            {
                ReportPropertyChanging("AgentRemarkID");
                _AgentRemarkID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AgentRemarkID");
            }
        }

        /// <summary>
        /// AssetCode is written on its own; assigning it does not change Make, Model or
        /// AssetSerialNo.
        /// </summary>
        private global::System.String _AssetCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AssetCode
        {
            get
            {
                return _AssetCode;
            }
            set
            {
                ReportPropertyChanging("AssetCode");
                _AssetCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssetCode");
            }
        }

        /// <summary>
        /// ReasonForOutrage is a free-text column set on its own, with no link to the status or
        /// problem fields.
        /// </summary>
        private global::System.String _ReasonForOutrage;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ReasonForOutrage
        {
            get
            {
                return _ReasonForOutrage;
            }
            set
            {
                ReportPropertyChanging("ReasonForOutrage");
                _ReasonForOutrage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReasonForOutrage");
            }
        }

        /// <summary>
        /// PartDetailsID is an Int32 and the foreign key behind the TicketPartRequired navigation.
        /// Nothing in this class copies values between them; for a tracked ticket Entity Framework
        /// keeps the two in step.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PartDetailsID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> PartDetailsID
        {
            get
            {
                return _PartDetailsID;
            }
            set
            {
                ReportPropertyChanging("PartDetailsID");
                _PartDetailsID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PartDetailsID");
            }
        }

        /// <summary>
        /// StandbyDetailsID is an Int32 like PartDetailsID, whereas HistoryID and
        /// AssignedRemoteSuppID are Int64, so a value moved between these columns must fit the
        /// narrower type.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _StandbyDetailsID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> StandbyDetailsID
        {
            get
            {
                return _StandbyDetailsID;
            }
            set
            {
                ReportPropertyChanging("StandbyDetailsID");
                _StandbyDetailsID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StandbyDetailsID");
            }
        }

        /// <summary>
        /// HistoryID is an Int64 scalar and the foreign key behind the TicketHistory navigation.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _HistoryID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int64> HistoryID
        {
            get
            {
                return _HistoryID;
            }
            set
            {
                ReportPropertyChanging("HistoryID");
                _HistoryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HistoryID");
            }
        }

        /// <summary>
        /// AgentRemarks holds remark text directly on the ticket and may be null even when
        /// AgentRemarkID has a value.
        /// </summary>
        private global::System.String _AgentRemarks;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AgentRemarks
        {
            get
            {
                return _AgentRemarks;
            }
            set
            {
                ReportPropertyChanging("AgentRemarks");
                _AgentRemarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AgentRemarks");
            }
        }

        /// <summary>
        /// AssignedEngineer is text that may name an engineer, while AssignedEngineerID holds a
        /// number; a caller who changes one and not the other leaves the two disagreeing.
        /// </summary>
        private global::System.String _AssignedEngineer;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AssignedEngineer
        {
            get
            {
                return _AssignedEngineer;
            }
            set
            {
                ReportPropertyChanging("AssignedEngineer");
                _AssignedEngineer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssignedEngineer");
            }
        }

        /// <summary>
        /// CallAttended is a string and FirstAttendedOn a nullable DateTime. Setting one does not
        /// set the other, so a ticket can show an attended call with no first-attended time.
        /// </summary>
        private global::System.String _CallAttended;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CallAttended
        {
            get
            {
                return _CallAttended;
            }
            set
            {
                ReportPropertyChanging("CallAttended");
                _CallAttended = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CallAttended");
            }
        }

        private global::System.Nullable<global::System.DateTime> _FirstAttendedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> FirstAttendedOn
        {
            get
            {
                return _FirstAttendedOn;
            }
            set
            {
                ReportPropertyChanging("FirstAttendedOn");
                _FirstAttendedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstAttendedOn");
            }
        }

        /// <summary>
        /// AssignedRemoteSuppID is an Int64 like AssignedEngineerID, but the two are independent
        /// columns, so a ticket may carry both an engineer and a remote-support assignment at once.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _AssignedRemoteSuppID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int64> AssignedRemoteSuppID
        {
            get
            {
                return _AssignedRemoteSuppID;
            }
            set
            {
                ReportPropertyChanging("AssignedRemoteSuppID");
                _AssignedRemoteSuppID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AssignedRemoteSuppID");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore leave this navigation out of XML and SOAP serialization, while
        /// DataMember keeps it in DataContract serialization, where IsReference on the class lets
        /// the linked graph be written without looping.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_ServiceTickets_AreaManagers", "AreaManager")]
        public AreaManager AreaManager
        {
            get
            {
                // Each read asks the RelationshipManager for the EntityReference by association
                // and role name and returns its Value, which is null until the related area
                // manager is loaded or attached. The two strings must match the model metadata, or
                // the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AreaManager>("HelpDeskModel.FK_ServiceTickets_AreaManagers", "AreaManager").Value;
            }
            // Assigning sets the reference's Value: a different area manager replaces the link and
            // null removes it. For a tracked ticket the context records this as a relationship
            // change.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AreaManager>("HelpDeskModel.FK_ServiceTickets_AreaManagers", "AreaManager").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load, test IsLoaded or set
        /// EntityKey without loading the related entity. Browsable(false) hides it from designer
        /// property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<AreaManager> AreaManagerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AreaManager>("HelpDeskModel.FK_ServiceTickets_AreaManagers", "AreaManager");
            }
            set
            {
                // A null assignment is ignored and the existing reference kept. A non-null one
                // goes to InitializeRelatedReference, which binds a separately built reference,
                // such as one created while deserializing, to this ticket under the given
                // association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AreaManager>("HelpDeskModel.FK_ServiceTickets_AreaManagers", "AreaManager", value);
                }
            }
        }

        /// <summary>
        /// Project follows the same pattern under the FK_ServiceTickets_Projects association: the
        /// getter returns null until the project is loaded or attached, and assigning null removes
        /// the link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_ServiceTickets_Projects", "Project")]
        public Project Project
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("HelpDeskModel.FK_ServiceTickets_Projects", "Project").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("HelpDeskModel.FK_ServiceTickets_Projects", "Project").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) keeps this out of designers, and its setter ignores null just as the
        /// area-manager reference setter does.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<Project> ProjectReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("HelpDeskModel.FK_ServiceTickets_Projects", "Project");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Project>("HelpDeskModel.FK_ServiceTickets_Projects", "Project", value);
                }
            }
        }

        /// <summary>
        /// Status uses the FK_ServiceTickets_Status association; assigning null here clears the
        /// link for a tracked ticket.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_ServiceTickets_Status", "Status")]
        public Status Status
        {
            get
            {
                // The Status navigation yields null until the related status is loaded. StatusID
                // is its foreign key; this class does not copy values between them, but for a
                // tracked ticket Entity Framework keeps the two in step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Status>("HelpDeskModel.FK_ServiceTickets_Status", "Status").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Status>("HelpDeskModel.FK_ServiceTickets_Status", "Status").Value = value;
            }
        }
        /// <summary>
        /// Calling Load on this reference fetches the status from the store, after which the Status
        /// getter returns it instead of null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<Status> StatusReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Status>("HelpDeskModel.FK_ServiceTickets_Status", "Status");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Status>("HelpDeskModel.FK_ServiceTickets_Status", "Status", value);
                }
            }
        }

        /// <summary>
        /// TicketHistory is a single reference, not a collection, so through this association a
        /// ticket links to at most one history record.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_ServiceTickets_TicketHistory", "TicketHistory")]
        public TicketHistory TicketHistory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketHistory>("HelpDeskModel.FK_ServiceTickets_TicketHistory", "TicketHistory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketHistory>("HelpDeskModel.FK_ServiceTickets_TicketHistory", "TicketHistory").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<TicketHistory> TicketHistoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketHistory>("HelpDeskModel.FK_ServiceTickets_TicketHistory", "TicketHistory");
            }
            set
            {
                // As with the other reference setters, null is skipped, so clearing the history
                // link has to go through the TicketHistory property instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TicketHistory>("HelpDeskModel.FK_ServiceTickets_TicketHistory", "TicketHistory", value);
                }
            }
        }

        /// <summary>
        /// TicketPartRequired links one part-required record to the ticket. Reading it before the
        /// record is loaded returns null, so code that reads part details must first load the
        /// reference or check for null.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_ServiceTickets_TicketPartRequired", "TicketPartRequired")]
        public TicketPartRequired TicketPartRequired
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketPartRequired>("HelpDeskModel.FK_ServiceTickets_TicketPartRequired", "TicketPartRequired").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketPartRequired>("HelpDeskModel.FK_ServiceTickets_TicketPartRequired", "TicketPartRequired").Value = value;
            }
        }
        /// <summary>
        /// Setting EntityKey on this reference links a part record by key without fetching it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<TicketPartRequired> TicketPartRequiredReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketPartRequired>("HelpDeskModel.FK_ServiceTickets_TicketPartRequired", "TicketPartRequired");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TicketPartRequired>("HelpDeskModel.FK_ServiceTickets_TicketPartRequired", "TicketPartRequired", value);
                }
            }
        }

        /// <summary>
        /// TicketRemoteSupport follows the same reference pattern under
        /// FK_ServiceTickets_TicketRemoteSupport; in this class it is unrelated to
        /// AssignedEngineerID and the AssignedEngineer text.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_ServiceTickets_TicketRemoteSupport", "TicketRemoteSupport")]
        public TicketRemoteSupport TicketRemoteSupport
        {
            get
            {
                // The remote-support record comes back null until it is loaded.
                // AssignedRemoteSuppID is its foreign key; this class does not copy values between
                // them, but for a tracked ticket Entity Framework keeps the two in step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketRemoteSupport>("HelpDeskModel.FK_ServiceTickets_TicketRemoteSupport", "TicketRemoteSupport").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketRemoteSupport>("HelpDeskModel.FK_ServiceTickets_TicketRemoteSupport", "TicketRemoteSupport").Value = value;
            }
        }
        /// <summary>
        /// Because of the null check below, a deserializer that sends null leaves the existing
        /// reference in place rather than clearing it; to remove the link, assign null to
        /// TicketRemoteSupport.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<TicketRemoteSupport> TicketRemoteSupportReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketRemoteSupport>("HelpDeskModel.FK_ServiceTickets_TicketRemoteSupport", "TicketRemoteSupport");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TicketRemoteSupport>("HelpDeskModel.FK_ServiceTickets_TicketRemoteSupport", "TicketRemoteSupport", value);
                }
            }
        }

        /// <summary>
        /// TicketStandbyProvided follows the same reference pattern under the
        /// FK_ServiceTickets_TicketStandbyProvided association, and assigning null removes the
        /// link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_ServiceTickets_TicketStandbyProvided", "TicketStandbyProvided")]
        public TicketStandbyProvided TicketStandbyProvided
        {
            get
            {
                // The standby record is reached through its own association, whose foreign key is
                // StandbyDetailsID. The StandByProvided string is a separate column that nothing
                // relates to it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketStandbyProvided>("HelpDeskModel.FK_ServiceTickets_TicketStandbyProvided", "TicketStandbyProvided").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketStandbyProvided>("HelpDeskModel.FK_ServiceTickets_TicketStandbyProvided", "TicketStandbyProvided").Value = value;
            }
        }
        /// <summary>
        /// Like each Reference property here, the getter returns the live EntityReference from the
        /// RelationshipManager, so a change made through it shows up in TicketStandbyProvided at
        /// once.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<TicketStandbyProvided> TicketStandbyProvidedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketStandbyProvided>("HelpDeskModel.FK_ServiceTickets_TicketStandbyProvided", "TicketStandbyProvided");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TicketStandbyProvided>("HelpDeskModel.FK_ServiceTickets_TicketStandbyProvided", "TicketStandbyProvided", value);
                }
            }
        }
    }
}

/*
 * Maps one row of the HelpDeskModel TicketPartRequired entity to an Entity Framework object: an
 * int key, a nullable ticket id, asset and part fields, courier and delivery tracking fields,
 * audit columns and a soft-delete flag, plus a ServiceTickets navigation collection. Each scalar
 * setter places the field write between ReportPropertyChanging and ReportPropertyChanged, so an
 * ObjectContext that tracks the object learns of the change and can save it. Values pass through
 * StructuralObject.SetValidValue, which for strings enforces the nullability declared on the
 * property. The related tickets are not held in a field; they are fetched from the object's
 * RelationshipManager on each access.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The EDM attribute binds this class to the TicketPartRequired type in the HelpDeskModel
    /// conceptual model. DataContract with IsReference=true makes the data contract serializer
    /// write a shared instance once and refer to it afterwards, so a graph that reaches the same
    /// entity twice neither duplicates it nor loops.
    /// </summary>
    [EdmEntityType(NamespaceName="HelpDeskModel", Name="TicketPartRequired")]
    [DataContract(IsReference=true)]
    [Serializable]
    public class TicketPartRequired : EntityObject
    {
        /// <summary>
        /// Backing store for the entity key. A new object holds 0 here until TPRID is assigned a
        /// different value.
        /// </summary>
        private int _TPRID;
        /// <summary>
        /// The nullable ticket id is a plain scalar here. Nothing in this class keeps it in step
        /// with the ServiceTickets collection.
        /// </summary>
        private int? _TicketID;
        private string _Make;
        private string _Model;
        private string _AssetSerialNo;
        private string _AssetCode;
        private string _ResolutionType;
        private string _PartProvidedBy;
        private int? _CreatedBy;
        private DateTime? _CreatedDate;
        /// <summary>
        /// Null, true and false are three distinct states. No code in this class sets a default, so
        /// a freshly created object has null here.
        /// </summary>
        private bool? _IsDeleted;
        private string _CourierComp;
        private string _DocketNo;
        private DateTime? _DispatchedOn;
        private DateTime? _ETD;
        /// <summary>
        /// RevisedETD and ETD are separate columns, and setting one never changes the other.
        /// </summary>
        private DateTime? _RevisedETD;
        private DateTime? _DeliveredOn;
        private string _ReceiverName;
        private string _ReceiverContact;
        /// <summary>
        /// PartDeliveredUpdateBy and PartDeliveredUpdateOn are set independently. The class fills
        /// neither of them when DeliveredOn changes.
        /// </summary>
        private int? _PartDeliveredUpdateBy;
        private DateTime? _PartDeliveredUpdateOn;
        private string _DispatchLocation;
        
        /// <summary>
        /// Sets only the key. Every nullable column, TicketID included, stays null until it is
        /// assigned.
        /// </summary>
        public static TicketPartRequired CreateTicketPartRequired(int tPRID)
        {
            // The object initializer runs the TPRID setter. For tPRID = 7 the value differs from
            // the default 0, so the change is reported and stored. For tPRID = 0 the setter's
            // guard skips everything and the field simply stays 0. On this new, detached object
            // the reports reach no context.
            return new TicketPartRequired { 
            	TPRID = tPRID
            };
        }
        
        /// <summary>
        /// EntityKeyProperty=true and IsNullable=false mark TPRID as the non-null identity that the
        /// object context uses to tell TicketPartRequired objects apart.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int TPRID {
            get {
                return this._TPRID;
            }
            set {
                // Assigning the value already held returns without notifying anything. This
                // matters for a key, because the change tracker can reject a reported key change
                // on an attached object; re-setting the same key therefore stays harmless.
                if ((this._TPRID != value)) {
                    // Changing is reported before the field is written and Changed after it, so
                    // the tracker can capture the old value first. Swapping the two calls could
                    // leave it seeing only the new value.
                    this.ReportPropertyChanging("TPRID");
                    // For a non-nullable int, SetValidValue has nothing to check and returns the
                    // value as given.
                    this._TPRID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TPRID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> TicketID {
            get {
                return this._TicketID;
            }
            set {
                // Unlike the key, non-key setters have no equality guard. Every assignment is
                // reported, even of the same value, so a tracked object can be marked modified
                // without any real change.
                this.ReportPropertyChanging("TicketID");
                // SetValidValue accepts a null int? without complaint, matching IsNullable=true.
                this._TicketID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TicketID");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Make {
            get {
                return this._Make;
            }
            set {
                this.ReportPropertyChanging("Make");
                // The true argument declares the string nullable, so null is stored as is. With
                // false, SetValidValue would throw on null instead of storing it.
                this._Make = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Make");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Model {
            get {
                return this._Model;
            }
            set {
                this.ReportPropertyChanging("Model");
                this._Model = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Model");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AssetSerialNo {
            get {
                return this._AssetSerialNo;
            }
            set {
                this.ReportPropertyChanging("AssetSerialNo");
                this._AssetSerialNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AssetSerialNo");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AssetCode {
            get {
                return this._AssetCode;
            }
            set {
                this.ReportPropertyChanging("AssetCode");
                this._AssetCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AssetCode");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ResolutionType {
            get {
                return this._ResolutionType;
            }
            set {
                this.ReportPropertyChanging("ResolutionType");
                this._ResolutionType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ResolutionType");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PartProvidedBy {
            get {
                return this._PartProvidedBy;
            }
            set {
                this.ReportPropertyChanging("PartProvidedBy");
                this._PartProvidedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PartProvidedBy");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> CreatedBy {
            get {
                return this._CreatedBy;
            }
            set {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        
        /// <summary>
        /// This class never fills in CreatedDate. A creation time appears only if a caller assigns
        /// one or the value is loaded from storage.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> CreatedDate {
            get {
                return this._CreatedDate;
            }
            set {
                this.ReportPropertyChanging("CreatedDate");
                this._CreatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedDate");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsDeleted {
            get {
                return this._IsDeleted;
            }
            set {
                this.ReportPropertyChanging("IsDeleted");
                this._IsDeleted = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDeleted");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CourierComp {
            get {
                return this._CourierComp;
            }
            set {
                this.ReportPropertyChanging("CourierComp");
                this._CourierComp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CourierComp");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DocketNo {
            get {
                return this._DocketNo;
            }
            set {
                this.ReportPropertyChanging("DocketNo");
                this._DocketNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DocketNo");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> DispatchedOn {
            get {
                return this._DispatchedOn;
            }
            set {
                this.ReportPropertyChanging("DispatchedOn");
                this._DispatchedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DispatchedOn");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> ETD {
            get {
                return this._ETD;
            }
            set {
                this.ReportPropertyChanging("ETD");
                this._ETD = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ETD");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> RevisedETD {
            get {
                return this._RevisedETD;
            }
            set {
                this.ReportPropertyChanging("RevisedETD");
                this._RevisedETD = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RevisedETD");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> DeliveredOn {
            get {
                return this._DeliveredOn;
            }
            set {
                this.ReportPropertyChanging("DeliveredOn");
                this._DeliveredOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DeliveredOn");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ReceiverName {
            get {
                return this._ReceiverName;
            }
            set {
                this.ReportPropertyChanging("ReceiverName");
                this._ReceiverName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReceiverName");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ReceiverContact {
            get {
                return this._ReceiverContact;
            }
            set {
                this.ReportPropertyChanging("ReceiverContact");
                this._ReceiverContact = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReceiverContact");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> PartDeliveredUpdateBy {
            get {
                return this._PartDeliveredUpdateBy;
            }
            set {
                this.ReportPropertyChanging("PartDeliveredUpdateBy");
                this._PartDeliveredUpdateBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PartDeliveredUpdateBy");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> PartDeliveredUpdateOn {
            get {
                return this._PartDeliveredUpdateOn;
            }
            set {
                this.ReportPropertyChanging("PartDeliveredUpdateOn");
                this._PartDeliveredUpdateOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PartDeliveredUpdateOn");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DispatchLocation {
            get {
                return this._DispatchLocation;
            }
            set {
                this.ReportPropertyChanging("DispatchLocation");
                this._DispatchLocation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DispatchLocation");
            }
        }
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization.
        /// DataMember still includes it in data contract serialization, where the class's
        /// IsReference setting lets back-references be written as references.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("HelpDeskModel", "FK_ServiceTickets_TicketPartRequired", "ServiceTicket")]
        public EntityCollection<ServiceTicket> ServiceTickets
        {
            get
            {
                // The collection is looked up by the full relationship name and the ServiceTicket
                // end on every get. The property never caches it and always returns the manager's
                // current collection for this object.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ServiceTicket>("HelpDeskModel.FK_ServiceTickets_TicketPartRequired", "ServiceTicket");
            }
            set
            {
                // A null assignment is ignored, and the existing collection stays in place. A
                // non-null collection is handed to InitializeRelatedCollection, which is meant for
                // attaching a collection created without an owner, such as one rebuilt by a
                // deserializer.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ServiceTicket>("HelpDeskModel.FK_ServiceTickets_TicketPartRequired", "ServiceTicket", value);
                }
            }
        }
    }
}

/*
 * Maps one HelpDeskModel TicketStandbyProvided row to an Entity Framework object. It holds an int
 * key, a nullable ticket id, the make, model, serial number and code of an asset, a standby date
 * held as text, audit columns and a soft-delete flag. Scalar setters report each change to the
 * object context's tracker before and after writing the backing field, and strings go through
 * SetValidValue with null allowed. Related tickets come from the RelationshipManager through
 * ServiceTickets rather than from a field.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityType(NamespaceName="HelpDeskModel", Name="TicketStandbyProvided")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class TicketStandbyProvided : EntityObject
    {
        /// <summary>
        /// Key backing field; it holds 0 until TSPID is assigned a different value.
        /// </summary>
        private int _TSPID;
        private Nullable<int> _TicketID;
        private string _Make;
        private string _Model;
        private string _AssetSerialNo;
        private string _AssetCode;
        /// <summary>
        /// The standby date is kept as a string, so nothing here parses, validates or orders it as
        /// a date. Any text, including an empty string, is stored as given.
        /// </summary>
        private string _StandbyProvidedDate;
        private Nullable<int> _CreatedBy;
        private Nullable<System.DateTime> _CreatedDate;
        /// <summary>
        /// Starts as null. Null, true and false are separate values, and this class never sets it.
        /// </summary>
        private Nullable<bool> _IsDeleted;
        
        /// <summary>
        /// Sets only the key. The asset fields and TicketID stay null until they are assigned.
        /// </summary>
        public static TicketStandbyProvided CreateTicketStandbyProvided(int tSPID)
        {
            // TSPID is assigned through its setter. A nonzero argument such as 12 raises TSPID
            // changing and changed notifications, while 0 raises none.
            return new TicketStandbyProvided { 
            	TSPID = tSPID
            };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int TSPID {
            get {
                return this._TSPID;
            }
            set {
                // The equality check skips notifications when the key would not change, which
                // keeps same-value writes away from the tracker's key-change check.
                if ((this._TSPID != value)) {
                    this.ReportPropertyChanging("TSPID");
                    this._TSPID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TSPID");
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
                // There is no equality guard here, so assigning the current TicketID again still
                // reports a change.
                this.ReportPropertyChanging("TicketID");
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
                // SetValidValue with true lets Make be null. An empty string is also accepted
                // unchanged.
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
        public string StandbyProvidedDate {
            get {
                return this._StandbyProvidedDate;
            }
            set {
                this.ReportPropertyChanging("StandbyProvidedDate");
                // Because the column is a nullable string, SetValidValue checks nothing beyond
                // allowing null.
                this._StandbyProvidedDate = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StandbyProvidedDate");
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
     
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> CreatedDate {
            get {
                return this._CreatedDate;
            }
            set {
                // CreatedDate is a real DateTime?, unlike StandbyProvidedDate, so the two dates
                // are stored in different forms.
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
        
        /// <summary>
        /// The navigation attribute names the FK_ServiceTickets_TicketStandbyProvided association
        /// and its ServiceTicket end. DataMember carries the collection in data contract
        /// serialization, while XmlIgnore and SoapIgnore leave it out of XML and SOAP output.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("HelpDeskModel", "FK_ServiceTickets_TicketStandbyProvided", "ServiceTicket")]
        public EntityCollection<ServiceTicket> ServiceTickets
        {
            get
            {
                // Each get asks the RelationshipManager again. On a detached object that was never
                // loaded, the returned collection holds only tickets added to it.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ServiceTicket>("HelpDeskModel.FK_ServiceTickets_TicketStandbyProvided", "ServiceTicket");
            }
            set
            {
                // A null value is dropped silently. A non-null collection is handed to
                // InitializeRelatedCollection, which is meant for collections created without an
                // owner.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ServiceTicket>("HelpDeskModel.FK_ServiceTickets_TicketStandbyProvided", "ServiceTicket", value);
                }
            }
        }
    }
}

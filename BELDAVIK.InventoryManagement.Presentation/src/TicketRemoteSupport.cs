/*
 * Maps one HelpDeskModel TicketRemoteSupport row to an Entity Framework object, pairing a ticket
 * id and an RSEID value with audit columns and a soft-delete flag. Its key and TicketID are
 * 64-bit, unlike the int columns of TicketRemark, TicketPartRequired and TicketStandbyProvided, so
 * any code moving ids between them needs an explicit conversion. Each setter reports the change to
 * the tracker around the write. The ServiceTickets collection is fetched from the
 * RelationshipManager on demand.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityType(NamespaceName="HelpDeskModel", Name="TicketRemoteSupport")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class TicketRemoteSupport : EntityObject
    {
        /// <summary>
        /// A long key, so values above int.MaxValue (2,147,483,647) fit here but would not fit the
        /// int keys of the other ticket entities.
        /// </summary>
        private long _TRSID;
        private Nullable<long> _TicketID;
        private Nullable<int> _RSEID;
        private Nullable<int> _CreatedBy;
        private Nullable<System.DateTime> _CreatedOn;
        private Nullable<bool> _IsDeleted;
        
        public static TicketRemoteSupport CreateTicketRemoteSupport(long tRSID)
        {
            // The factory takes a long, and an int argument widens implicitly:
            // CreateTicketRemoteSupport(5) sets key 5L.
            return new TicketRemoteSupport { 
            	TRSID = tRSID
            };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long TRSID {
            get {
                return this._TRSID;
            }
            set {
                // Comparing against the current key first means CreateTicketRemoteSupport(0)
                // leaves the default 0 in place without any reports.
                if ((this._TRSID != value)) {
                    this.ReportPropertyChanging("TRSID");
                    this._TRSID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TRSID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> TicketID {
            get {
                return this._TicketID;
            }
            set {
                // Every assignment is reported, even one equal to the stored value.
                this.ReportPropertyChanging("TicketID");
                this._TicketID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TicketID");
            }
        }

        /// <summary>
        /// Identifier of the assigned remote-support engineer (RemoteSupportEngg.RSEID), stored as
        /// a nullable int. It has no navigation property in this type.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> RSEID {
            get {
                return this._RSEID;
            }
            set {
                this.ReportPropertyChanging("RSEID");
                this._RSEID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RSEID");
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
        public Nullable<System.DateTime> CreatedOn {
            get {
                return this._CreatedOn;
            }
            set {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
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
        /// Only data contract serialization carries this collection; the XML and SOAP serializers
        /// skip it.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("HelpDeskModel", "FK_ServiceTickets_TicketRemoteSupport", "ServiceTicket")]
        public EntityCollection<ServiceTicket> ServiceTickets
        {
            get
            {
                // The relationship name and role are passed as text. They must match the model's
                // FK_ServiceTickets_TicketRemoteSupport association and its ServiceTicket end, or
                // the lookup fails at run time rather than at compile time.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ServiceTicket>("HelpDeskModel.FK_ServiceTickets_TicketRemoteSupport", "ServiceTicket");
            }
            set
            {
                // Null is ignored, so setting the property to null never detaches the current
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ServiceTicket>("HelpDeskModel.FK_ServiceTickets_TicketRemoteSupport", "ServiceTicket", value);
                }
            }
        }
    }
}

/*
 * Maps one HelpDeskModel TicketRemark row to an Entity Framework object: an int key, a nullable
 * ticket id, remark text, audit columns and a soft-delete flag. Setters report each change to the
 * tracker around the field write, and the text passes through SetValidValue as nullable. Unlike
 * TicketPartRequired, it declares no navigation property, so a remark is tied to a ticket only
 * through the TicketID value.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityType(NamespaceName="HelpDeskModel", Name="TicketRemark")]
    [DataContract(IsReference=true)]
    [Serializable]
    public class TicketRemark : EntityObject
    {
        private int _TRID;
        /// <summary>
        /// TicketID is just a nullable int. With no navigation property in this class, no
        /// relationship ties it to a ticket object.
        /// </summary>
        private int? _TicketID;
        private string _Remarks;
        private int? _CreatedBy;
        private DateTime? _CreatedDate;
        private bool? _IsDeleted;
        
        public static TicketRemark CreateTicketRemark(int tRID)
        {
            // Only TRID is set. Passing 0 matches the field's default, so the key setter's guard
            // skips its reports and the object keeps key 0.
            return new TicketRemark { 
            	TRID = tRID
            };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int TRID {
            get {
                return this._TRID;
            }
            set {
                // The guard turns a repeated assignment of the current key into a no-op, so the
                // tracker never sees a key change that it could refuse.
                if ((this._TRID != value)) {
                    this.ReportPropertyChanging("TRID");
                    this._TRID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TRID");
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
                this.ReportPropertyChanging("TicketID");
                this._TicketID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TicketID");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Remarks {
            get {
                return this._Remarks;
            }
            set {
                this.ReportPropertyChanging("Remarks");
                // Null text is accepted because the true argument marks Remarks as nullable.
                this._Remarks = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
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
    }
}

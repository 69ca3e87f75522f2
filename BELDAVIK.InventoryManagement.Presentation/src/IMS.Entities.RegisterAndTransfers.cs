using System;

namespace BELDAVIK.InventoryManagement.Presentation
{
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="InOutRegister")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class InOutRegister : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new InOutRegister object.
        /// </summary>
        /// <param name="iO_ID">Initial value of the IO_ID property.</param>
        public static InOutRegister CreateInOutRegister(global::System.Int64 iO_ID)
        {
            InOutRegister inOutRegister = new InOutRegister();
            inOutRegister.IO_ID = iO_ID;
            return inOutRegister;
        }

        #endregion

        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 IO_ID
        {
            get
            {
                return _IO_ID;
            }
            set
            {
                if (_IO_ID != value)
                {
                    OnIO_IDChanging(value);
                    ReportPropertyChanging( "IO_ID");
                    _IO_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged( "IO_ID");
                    OnIO_IDChanged();
                }
            }
        }
        private global::System.Int64 _IO_ID;
        partial void OnIO_IDChanging(global::System.Int64 value);
        partial void OnIO_IDChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IO_Code
        {
            get
            {
                return _IO_Code;
            }
            set
            {
                OnIO_CodeChanging(value);
                ReportPropertyChanging( "IO_Code");
                _IO_Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "IO_Code");
                OnIO_CodeChanged();
            }
        }
        private global::System.String _IO_Code;
        partial void OnIO_CodeChanging(global::System.String value);
        partial void OnIO_CodeChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> IO_Date
        {
            get
            {
                return _IO_Date;
            }
            set
            {
                OnIO_DateChanging(value);
                ReportPropertyChanging( "IO_Date");
                _IO_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged( "IO_Date");
                OnIO_DateChanged();
            }
        }
        private Nullable<global::System.DateTime> _IO_Date;
        partial void OnIO_DateChanging(Nullable<global::System.DateTime> value);
        partial void OnIO_DateChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> WH_ID
        {
            get
            {
                return _WH_ID;
            }
            set
            {
                OnWH_IDChanging(value);
                ReportPropertyChanging( "WH_ID");
                _WH_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged( "WH_ID");
                OnWH_IDChanged();
            }
        }
        private Nullable<global::System.Int32> _WH_ID;
        partial void OnWH_IDChanging(Nullable<global::System.Int32> value);
        partial void OnWH_IDChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IO_Type
        {
            get
            {
                return _IO_Type;
            }
            set
            {
                OnIO_TypeChanging(value);
                ReportPropertyChanging( "IO_Type");
                _IO_Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "IO_Type");
                OnIO_TypeChanged();
            }
        }
        private global::System.String _IO_Type;
        partial void OnIO_TypeChanging(global::System.String value);
        partial void OnIO_TypeChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IO_ReasonType
        {
            get
            {
                return _IO_ReasonType;
            }
            set
            {
                OnIO_ReasonTypeChanging(value);
                ReportPropertyChanging( "IO_ReasonType");
                _IO_ReasonType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "IO_ReasonType");
                OnIO_ReasonTypeChanged();
            }
        }
        private global::System.String _IO_ReasonType;
        partial void OnIO_ReasonTypeChanging(global::System.String value);
        partial void OnIO_ReasonTypeChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IO_Against
        {
            get
            {
                return _IO_Against;
            }
            set
            {
                OnIO_AgainstChanging(value);
                ReportPropertyChanging( "IO_Against");
                _IO_Against = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "IO_Against");
                OnIO_AgainstChanged();
            }
        }
        private global::System.String _IO_Against;
        partial void OnIO_AgainstChanging(global::System.String value);
        partial void OnIO_AgainstChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Product_Category
        {
            get
            {
                return _Product_Category;
            }
            set
            {
                OnProduct_CategoryChanging(value);
                ReportPropertyChanging( "Product_Category");
                _Product_Category = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Product_Category");
                OnProduct_CategoryChanged();
            }
        }
        private global::System.String _Product_Category;
        partial void OnProduct_CategoryChanging(global::System.String value);
        partial void OnProduct_CategoryChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Product_SubCategory
        {
            get
            {
                return _Product_SubCategory;
            }
            set
            {
                OnProduct_SubCategoryChanging(value);
                ReportPropertyChanging( "Product_SubCategory");
                _Product_SubCategory = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Product_SubCategory");
                OnProduct_SubCategoryChanged();
            }
        }
        private global::System.String _Product_SubCategory;
        partial void OnProduct_SubCategoryChanging(global::System.String value);
        partial void OnProduct_SubCategoryChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Product_Make
        {
            get
            {
                return _Product_Make;
            }
            set
            {
                OnProduct_MakeChanging(value);
                ReportPropertyChanging( "Product_Make");
                _Product_Make = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Product_Make");
                OnProduct_MakeChanged();
            }
        }
        private global::System.String _Product_Make;
        partial void OnProduct_MakeChanging(global::System.String value);
        partial void OnProduct_MakeChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Product_Model
        {
            get
            {
                return _Product_Model;
            }
            set
            {
                OnProduct_ModelChanging(value);
                ReportPropertyChanging( "Product_Model");
                _Product_Model = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Product_Model");
                OnProduct_ModelChanged();
            }
        }
        private global::System.String _Product_Model;
        partial void OnProduct_ModelChanging(global::System.String value);
        partial void OnProduct_ModelChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Product_SerialNo
        {
            get
            {
                return _Product_SerialNo;
            }
            set
            {
                OnProduct_SerialNoChanging(value);
                ReportPropertyChanging( "Product_SerialNo");
                _Product_SerialNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Product_SerialNo");
                OnProduct_SerialNoChanged();
            }
        }
        private global::System.String _Product_SerialNo;
        partial void OnProduct_SerialNoChanging(global::System.String value);
        partial void OnProduct_SerialNoChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Product_AssetCode
        {
            get
            {
                return _Product_AssetCode;
            }
            set
            {
                OnProduct_AssetCodeChanging(value);
                ReportPropertyChanging( "Product_AssetCode");
                _Product_AssetCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Product_AssetCode");
                OnProduct_AssetCodeChanged();
            }
        }
        private global::System.String _Product_AssetCode;
        partial void OnProduct_AssetCodeChanging(global::System.String value);
        partial void OnProduct_AssetCodeChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Delivery_Type
        {
            get
            {
                return _Delivery_Type;
            }
            set
            {
                OnDelivery_TypeChanging(value);
                ReportPropertyChanging( "Delivery_Type");
                _Delivery_Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Delivery_Type");
                OnDelivery_TypeChanged();
            }
        }
        private global::System.String _Delivery_Type;
        partial void OnDelivery_TypeChanging(global::System.String value);
        partial void OnDelivery_TypeChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Delivery_By
        {
            get
            {
                return _Delivery_By;
            }
            set
            {
                OnDelivery_ByChanging(value);
                ReportPropertyChanging( "Delivery_By");
                _Delivery_By = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Delivery_By");
                OnDelivery_ByChanged();
            }
        }
        private global::System.String _Delivery_By;
        partial void OnDelivery_ByChanging(global::System.String value);
        partial void OnDelivery_ByChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Delivery_Proof_Type
        {
            get
            {
                return _Delivery_Proof_Type;
            }
            set
            {
                OnDelivery_Proof_TypeChanging(value);
                ReportPropertyChanging( "Delivery_Proof_Type");
                _Delivery_Proof_Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Delivery_Proof_Type");
                OnDelivery_Proof_TypeChanged();
            }
        }
        private global::System.String _Delivery_Proof_Type;
        partial void OnDelivery_Proof_TypeChanging(global::System.String value);
        partial void OnDelivery_Proof_TypeChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Delivery_Proof_No
        {
            get
            {
                return _Delivery_Proof_No;
            }
            set
            {
                OnDelivery_Proof_NoChanging(value);
                ReportPropertyChanging( "Delivery_Proof_No");
                _Delivery_Proof_No = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Delivery_Proof_No");
                OnDelivery_Proof_NoChanged();
            }
        }
        private global::System.String _Delivery_Proof_No;
        partial void OnDelivery_Proof_NoChanging(global::System.String value);
        partial void OnDelivery_Proof_NoChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Proof_Scan_File
        {
            get
            {
                return _Proof_Scan_File;
            }
            set
            {
                OnProof_Scan_FileChanging(value);
                ReportPropertyChanging( "Proof_Scan_File");
                _Proof_Scan_File = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Proof_Scan_File");
                OnProof_Scan_FileChanged();
            }
        }
        private global::System.String _Proof_Scan_File;
        partial void OnProof_Scan_FileChanging(global::System.String value);
        partial void OnProof_Scan_FileChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IO_Note
        {
            get
            {
                return _IO_Note;
            }
            set
            {
                OnIO_NoteChanging(value);
                ReportPropertyChanging( "IO_Note");
                _IO_Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "IO_Note");
                OnIO_NoteChanged();
            }
        }
        private global::System.String _IO_Note;
        partial void OnIO_NoteChanging(global::System.String value);
        partial void OnIO_NoteChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging( "CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged( "CreatedBy");
                OnCreatedByChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatedBy;
        partial void OnCreatedByChanging(Nullable<global::System.Int64> value);
        partial void OnCreatedByChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                OnCreatedDateChanging(value);
                ReportPropertyChanging( "CreatedDate");
                _CreatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged( "CreatedDate");
                OnCreatedDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedDate;
        partial void OnCreatedDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedDateChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> PartRequestID
        {
            get
            {
                return _PartRequestID;
            }
            set
            {
                OnPartRequestIDChanging(value);
                ReportPropertyChanging( "PartRequestID");
                _PartRequestID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged( "PartRequestID");
                OnPartRequestIDChanged();
            }
        }
        private Nullable<global::System.Int64> _PartRequestID;
        partial void OnPartRequestIDChanging(Nullable<global::System.Int64> value);
        partial void OnPartRequestIDChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Warehouse
        {
            get
            {
                return _Warehouse;
            }
            set
            {
                OnWarehouseChanging(value);
                ReportPropertyChanging( "Warehouse");
                _Warehouse = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Warehouse");
                OnWarehouseChanged();
            }
        }
        private global::System.String _Warehouse;
        partial void OnWarehouseChanging(global::System.String value);
        partial void OnWarehouseChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Product_ItemCode
        {
            get
            {
                return _Product_ItemCode;
            }
            set
            {
                OnProduct_ItemCodeChanging(value);
                ReportPropertyChanging( "Product_ItemCode");
                _Product_ItemCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "Product_ItemCode");
                OnProduct_ItemCodeChanged();
            }
        }
        private global::System.String _Product_ItemCode;
        partial void OnProduct_ItemCodeChanging(global::System.String value);
        partial void OnProduct_ItemCodeChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RecieverName
        {
            get
            {
                return _RecieverName;
            }
            set
            {
                OnRecieverNameChanging(value);
                ReportPropertyChanging( "RecieverName");
                _RecieverName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "RecieverName");
                OnRecieverNameChanged();
            }
        }
        private global::System.String _RecieverName;
        partial void OnRecieverNameChanging(global::System.String value);
        partial void OnRecieverNameChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RecieverContact
        {
            get
            {
                return _RecieverContact;
            }
            set
            {
                OnRecieverContactChanging(value);
                ReportPropertyChanging( "RecieverContact");
                _RecieverContact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "RecieverContact");
                OnRecieverContactChanged();
            }
        }
        private global::System.String _RecieverContact;
        partial void OnRecieverContactChanging(global::System.String value);
        partial void OnRecieverContactChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DC_FileName
        {
            get
            {
                return _DC_FileName;
            }
            set
            {
                OnDC_FileNameChanging(value);
                ReportPropertyChanging( "DC_FileName");
                _DC_FileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged( "DC_FileName");
                OnDC_FileNameChanged();
            }
        }
        private global::System.String _DC_FileName;
        partial void OnDC_FileNameChanging(global::System.String value);
        partial void OnDC_FileNameChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ETD
        {
            get
            {
                return _ETD;
            }
            set
            {
                OnETDChanging(value);
                ReportPropertyChanging("ETD");
                _ETD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ETD");
                OnETDChanged();
            }
        }
        private Nullable<global::System.DateTime> _ETD;
        partial void OnETDChanging(Nullable<global::System.DateTime> value);
        partial void OnETDChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ATD
        {
            get
            {
                return _ATD;
            }
            set
            {
                OnATDChanging(value);
                ReportPropertyChanging("ATD");
                _ATD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATD");
                OnATDChanged();
            }
        }
        private Nullable<global::System.DateTime> _ATD;
        partial void OnATDChanging(Nullable<global::System.DateTime> value);
        partial void OnATDChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="Internal_transfer")]
    public partial class Internal_transfer : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Internal_transfer object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Internal_transfer CreateInternal_transfer(global::System.Int32 id)
        {
            Internal_transfer internal_transfer = new Internal_transfer();
            internal_transfer.ID = id;
            return internal_transfer;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReID
        {
            get
            {
                return _ReID;
            }
            set
            {
                OnReIDChanging(value);
                ReportPropertyChanging("ReID");
                _ReID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReID");
                OnReIDChanged();
            }
        }
        private global::System.String _ReID;
        partial void OnReIDChanging(global::System.String value);
        partial void OnReIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Requisition_Decription
        {
            get
            {
                return _Requisition_Decription;
            }
            set
            {
                OnRequisition_DecriptionChanging(value);
                ReportPropertyChanging("Requisition_Decription");
                _Requisition_Decription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Requisition_Decription");
                OnRequisition_DecriptionChanged();
            }
        }
        private global::System.String _Requisition_Decription;
        partial void OnRequisition_DecriptionChanging(global::System.String value);
        partial void OnRequisition_DecriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                OnProductIDChanging(value);
                ReportPropertyChanging("ProductID");
                _ProductID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductID");
                OnProductIDChanged();
            }
        }
        private global::System.String _ProductID;
        partial void OnProductIDChanging(global::System.String value);
        partial void OnProductIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                OnProductNameChanging(value);
                ReportPropertyChanging("ProductName");
                _ProductName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductName");
                OnProductNameChanged();
            }
        }
        private global::System.String _ProductName;
        partial void OnProductNameChanging(global::System.String value);
        partial void OnProductNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WareHouseID
        {
            get
            {
                return _WareHouseID;
            }
            set
            {
                OnWareHouseIDChanging(value);
                ReportPropertyChanging("WareHouseID");
                _WareHouseID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WareHouseID");
                OnWareHouseIDChanged();
            }
        }
        private global::System.String _WareHouseID;
        partial void OnWareHouseIDChanging(global::System.String value);
        partial void OnWareHouseIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WareHouseName
        {
            get
            {
                return _WareHouseName;
            }
            set
            {
                OnWareHouseNameChanging(value);
                ReportPropertyChanging("WareHouseName");
                _WareHouseName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WareHouseName");
                OnWareHouseNameChanged();
            }
        }
        private global::System.String _WareHouseName;
        partial void OnWareHouseNameChanging(global::System.String value);
        partial void OnWareHouseNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ToWareHouseName
        {
            get
            {
                return _ToWareHouseName;
            }
            set
            {
                OnToWareHouseNameChanging(value);
                ReportPropertyChanging("ToWareHouseName");
                _ToWareHouseName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ToWareHouseName");
                OnToWareHouseNameChanged();
            }
        }
        private global::System.String _ToWareHouseName;
        partial void OnToWareHouseNameChanging(global::System.String value);
        partial void OnToWareHouseNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ToWareHouseID
        {
            get
            {
                return _ToWareHouseID;
            }
            set
            {
                OnToWareHouseIDChanging(value);
                ReportPropertyChanging("ToWareHouseID");
                _ToWareHouseID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ToWareHouseID");
                OnToWareHouseIDChanged();
            }
        }
        private global::System.String _ToWareHouseID;
        partial void OnToWareHouseIDChanging(global::System.String value);
        partial void OnToWareHouseIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ItemStatus
        {
            get
            {
                return _ItemStatus;
            }
            set
            {
                OnItemStatusChanging(value);
                ReportPropertyChanging("ItemStatus");
                _ItemStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemStatus");
                OnItemStatusChanged();
            }
        }
        private global::System.String _ItemStatus;
        partial void OnItemStatusChanging(global::System.String value);
        partial void OnItemStatusChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TotalQuantity
        {
            get
            {
                return _TotalQuantity;
            }
            set
            {
                OnTotalQuantityChanging(value);
                ReportPropertyChanging("TotalQuantity");
                _TotalQuantity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TotalQuantity");
                OnTotalQuantityChanged();
            }
        }
        private global::System.String _TotalQuantity;
        partial void OnTotalQuantityChanging(global::System.String value);
        partial void OnTotalQuantityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AvailableQuantity
        {
            get
            {
                return _AvailableQuantity;
            }
            set
            {
                OnAvailableQuantityChanging(value);
                ReportPropertyChanging("AvailableQuantity");
                _AvailableQuantity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AvailableQuantity");
                OnAvailableQuantityChanged();
            }
        }
        private global::System.String _AvailableQuantity;
        partial void OnAvailableQuantityChanging(global::System.String value);
        partial void OnAvailableQuantityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequireQty
        {
            get
            {
                return _RequireQty;
            }
            set
            {
                OnRequireQtyChanging(value);
                ReportPropertyChanging("RequireQty");
                _RequireQty = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequireQty");
                OnRequireQtyChanged();
            }
        }
        private global::System.String _RequireQty;
        partial void OnRequireQtyChanging(global::System.String value);
        partial void OnRequireQtyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                OnStatusNameChanging(value);
                ReportPropertyChanging("StatusName");
                _StatusName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusName");
                OnStatusNameChanged();
            }
        }
        private global::System.String _StatusName;
        partial void OnStatusNameChanging(global::System.String value);
        partial void OnStatusNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusReasonName
        {
            get
            {
                return _StatusReasonName;
            }
            set
            {
                OnStatusReasonNameChanging(value);
                ReportPropertyChanging("StatusReasonName");
                _StatusReasonName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusReasonName");
                OnStatusReasonNameChanged();
            }
        }
        private global::System.String _StatusReasonName;
        partial void OnStatusReasonNameChanging(global::System.String value);
        partial void OnStatusReasonNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                OnUserIDChanging(value);
                ReportPropertyChanging("UserID");
                _UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserID");
                OnUserIDChanged();
            }
        }
        private global::System.String _UserID;
        partial void OnUserIDChanging(global::System.String value);
        partial void OnUserIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private Nullable<global::System.Int32> _IsActive;
        partial void OnIsActiveChanging(Nullable<global::System.Int32> value);
        partial void OnIsActiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Approve
        {
            get
            {
                return _Approve;
            }
            set
            {
                OnApproveChanging(value);
                ReportPropertyChanging("Approve");
                _Approve = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Approve");
                OnApproveChanged();
            }
        }
        private Nullable<global::System.Int32> _Approve;
        partial void OnApproveChanging(Nullable<global::System.Int32> value);
        partial void OnApproveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Rejected
        {
            get
            {
                return _Rejected;
            }
            set
            {
                OnRejectedChanging(value);
                ReportPropertyChanging("Rejected");
                _Rejected = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rejected");
                OnRejectedChanged();
            }
        }
        private Nullable<global::System.Int32> _Rejected;
        partial void OnRejectedChanging(Nullable<global::System.Int32> value);
        partial void OnRejectedChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
        #endregion
    
    }

    #endregion
    
}

#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BELDAVIK.InventoryManagement.Presentation
{
    #region Entity classes
    
    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="PartRequest")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PartRequest : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PartRequest object.
        /// </summary>
        /// <param name="pRID">Initial value of the PRID property.</param>
        public static PartRequest CreatePartRequest(global::System.Int64 pRID)
        {
            PartRequest partRequest = new PartRequest();
            partRequest.PRID = pRID;
            return partRequest;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PRID
        {
            get
            {
                return _PRID;
            }
            set
            {
                if (_PRID != value)
                {
                    ReportPropertyChanging("PRID");
                    _PRID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PRID");
                }
            }
        }
        private global::System.Int64 _PRID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRCode
        {
            get
            {
                return _PRCode;
            }
            set
            {
                ReportPropertyChanging("PRCode");
                _PRCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRCode");
            }
        }
        private global::System.String _PRCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRStatus
        {
            get
            {
                return _PRStatus;
            }
            set
            {
                ReportPropertyChanging("PRStatus");
                _PRStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRStatus");
            }
        }
        private global::System.String _PRStatus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StatusReason
        {
            get
            {
                return _StatusReason;
            }
            set
            {
                ReportPropertyChanging("StatusReason");
                _StatusReason = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusReason");
            }
        }
        private Nullable<global::System.Int32> _StatusReason;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequiredFor
        {
            get
            {
                return _RequiredFor;
            }
            set
            {
                ReportPropertyChanging("RequiredFor");
                _RequiredFor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequiredFor");
            }
        }
        private global::System.String _RequiredFor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DispatchLocation
        {
            get
            {
                return _DispatchLocation;
            }
            set
            {
                ReportPropertyChanging("DispatchLocation");
                _DispatchLocation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DispatchLocation");
            }
        }
        private global::System.String _DispatchLocation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private global::System.String _BELDAVIKTicketID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Customer
        {
            get
            {
                return _Customer;
            }
            set
            {
                ReportPropertyChanging("Customer");
                _Customer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Customer");
            }
        }
        private global::System.String _Customer;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Client
        {
            get
            {
                return _Client;
            }
            set
            {
                ReportPropertyChanging("Client");
                _Client = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Client");
            }
        }
        private global::System.String _Client;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Category
        {
            get
            {
                return _Category;
            }
            set
            {
                ReportPropertyChanging("Category");
                _Category = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Category");
            }
        }
        private Nullable<global::System.Int32> _Category;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private global::System.String _SubCategory;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private global::System.String _Make;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private global::System.String _Model;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private global::System.String _SiteIncharge;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SiteContactNo
        {
            get
            {
                return _SiteContactNo;
            }
            set
            {
                ReportPropertyChanging("SiteContactNo");
                _SiteContactNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SiteContactNo");
            }
        }
        private global::System.String _SiteContactNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private global::System.String _SiteAddress;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreatedBy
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
        private Nullable<global::System.Int32> _CreatedBy;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> State
        {
            get
            {
                return _State;
            }
            set
            {
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("State");
            }
        }
        private Nullable<global::System.Int32> _State;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private global::System.String _AssetCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ApprovedOn
        {
            get
            {
                return _ApprovedOn;
            }
            set
            {
                ReportPropertyChanging("ApprovedOn");
                _ApprovedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApprovedOn");
            }
        }
        private Nullable<global::System.DateTime> _ApprovedOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DispatchedOn
        {
            get
            {
                return _DispatchedOn;
            }
            set
            {
                ReportPropertyChanging("DispatchedOn");
                _DispatchedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DispatchedOn");
            }
        }
        private Nullable<global::System.DateTime> _DispatchedOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeliveredOn
        {
            get
            {
                return _DeliveredOn;
            }
            set
            {
                ReportPropertyChanging("DeliveredOn");
                _DeliveredOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeliveredOn");
            }
        }
        private Nullable<global::System.DateTime> _DeliveredOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ClientCaseId
        {
            get
            {
                return _ClientCaseId;
            }
            set
            {
                ReportPropertyChanging("ClientCaseId");
                _ClientCaseId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClientCaseId");
            }
        }
        private global::System.String _ClientCaseId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProjectGroup
        {
            get
            {
                return _ProjectGroup;
            }
            set
            {
                ReportPropertyChanging("ProjectGroup");
                _ProjectGroup = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProjectGroup");
            }
        }
        private global::System.String _ProjectGroup;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> FaultyCollection
        {
            get
            {
                return _FaultyCollection;
            }
            set
            {
                ReportPropertyChanging("FaultyCollection");
                _FaultyCollection = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FaultyCollection");
            }
        }
        private Nullable<global::System.Boolean> _FaultyCollection;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DispatchAddress
        {
            get
            {
                return _DispatchAddress;
            }
            set
            {
                ReportPropertyChanging("DispatchAddress");
                _DispatchAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DispatchAddress");
            }
        }
        private global::System.String _DispatchAddress;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="PartRequestLogDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PartRequestLogDetail : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PartRequestLogDetail object.
        /// </summary>
        /// <param name="pRLogID">Initial value of the PRLogID property.</param>
        public static PartRequestLogDetail CreatePartRequestLogDetail(global::System.Int64 pRLogID)
        {
            PartRequestLogDetail partRequestLogDetail = new PartRequestLogDetail();
            partRequestLogDetail.PRLogID = pRLogID;
            return partRequestLogDetail;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PRLogID
        {
            get
            {
                return _PRLogID;
            }
            set
            {
                if (_PRLogID != value)
                {
                    ReportPropertyChanging("PRLogID");
                    _PRLogID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PRLogID");
                }
            }
        }
        private global::System.Int64 _PRLogID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PartRequestID
        {
            get
            {
                return _PartRequestID;
            }
            set
            {
                ReportPropertyChanging("PartRequestID");
                _PartRequestID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PartRequestID");
            }
        }
        private Nullable<global::System.Int64> _PartRequestID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogType
        {
            get
            {
                return _LogType;
            }
            set
            {
                ReportPropertyChanging("LogType");
                _LogType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LogType");
            }
        }
        private global::System.String _LogType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogTitle
        {
            get
            {
                return _LogTitle;
            }
            set
            {
                ReportPropertyChanging("LogTitle");
                _LogTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LogTitle");
            }
        }
        private global::System.String _LogTitle;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogDescription
        {
            get
            {
                return _LogDescription;
            }
            set
            {
                ReportPropertyChanging("LogDescription");
                _LogDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LogDescription");
            }
        }
        private global::System.String _LogDescription;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NextStep
        {
            get
            {
                return _NextStep;
            }
            set
            {
                ReportPropertyChanging("NextStep");
                _NextStep = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NextStep");
            }
        }
        private global::System.String _NextStep;

        #endregion

    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="Product_Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Product_Category : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Product_Category object.
        /// </summary>
        /// <param name="catID">Initial value of the CatID property.</param>
        public static Product_Category CreateProduct_Category(global::System.Int32 catID)
        {
            Product_Category product_Category = new Product_Category();
            product_Category.CatID = catID;
            return product_Category;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CatID
        {
            get
            {
                return _CatID;
            }
            set
            {
                if (_CatID != value)
                {
                    ReportPropertyChanging("CatID");
                    _CatID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CatID");
                }
            }
        }
        private global::System.Int32 _CatID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CatName
        {
            get
            {
                return _CatName;
            }
            set
            {
                ReportPropertyChanging("CatName");
                _CatName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CatName");
            }
        }
        private global::System.String _CatName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private Nullable<global::System.Boolean> _IsActive;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;

        #endregion

    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="Product_Items")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Product_Items : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Product_Items object.
        /// </summary>
        /// <param name="itemID">Initial value of the ItemID property.</param>
        public static Product_Items CreateProduct_Items(global::System.Int64 itemID)
        {
            Product_Items product_Items = new Product_Items();
            product_Items.ItemID = itemID;
            return product_Items;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ItemID
        {
            get
            {
                return _ItemID;
            }
            set
            {
                if (_ItemID != value)
                {
                    ReportPropertyChanging("ItemID");
                    _ItemID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ItemID");
                }
            }
        }
        private global::System.Int64 _ItemID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                ReportPropertyChanging("ProductID");
                _ProductID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductID");
            }
        }
        private Nullable<global::System.Int64> _ProductID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PONumber
        {
            get
            {
                return _PONumber;
            }
            set
            {
                ReportPropertyChanging("PONumber");
                _PONumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PONumber");
            }
        }
        private global::System.String _PONumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private global::System.String _AssetCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                ReportPropertyChanging("SerialNumber");
                _SerialNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SerialNumber");
            }
        }
        private global::System.String _SerialNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PartNumber
        {
            get
            {
                return _PartNumber;
            }
            set
            {
                ReportPropertyChanging("PartNumber");
                _PartNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartNumber");
            }
        }
        private global::System.String _PartNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Warehouse
        {
            get
            {
                return _Warehouse;
            }
            set
            {
                ReportPropertyChanging("Warehouse");
                _Warehouse = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Warehouse");
            }
        }
        private Nullable<global::System.Int32> _Warehouse;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Supplier
        {
            get
            {
                return _Supplier;
            }
            set
            {
                ReportPropertyChanging("Supplier");
                _Supplier = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Supplier");
            }
        }
        private global::System.String _Supplier;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseType
        {
            get
            {
                return _PurchaseType;
            }
            set
            {
                ReportPropertyChanging("PurchaseType");
                _PurchaseType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PurchaseType");
            }
        }
        private global::System.String _PurchaseType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PurchaseDate
        {
            get
            {
                return _PurchaseDate;
            }
            set
            {
                ReportPropertyChanging("PurchaseDate");
                _PurchaseDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PurchaseDate");
            }
        }
        private Nullable<global::System.DateTime> _PurchaseDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WarantyInMonths
        {
            get
            {
                return _WarantyInMonths;
            }
            set
            {
                ReportPropertyChanging("WarantyInMonths");
                _WarantyInMonths = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WarantyInMonths");
            }
        }
        private global::System.String _WarantyInMonths;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpiryDate
        {
            get
            {
                return _ExpiryDate;
            }
            set
            {
                ReportPropertyChanging("ExpiryDate");
                _ExpiryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpiryDate");
            }
        }
        private Nullable<global::System.DateTime> _ExpiryDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CostPrice
        {
            get
            {
                return _CostPrice;
            }
            set
            {
                ReportPropertyChanging("CostPrice");
                _CostPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostPrice");
            }
        }
        private Nullable<global::System.Decimal> _CostPrice;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SellingPrice
        {
            get
            {
                return _SellingPrice;
            }
            set
            {
                ReportPropertyChanging("SellingPrice");
                _SellingPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SellingPrice");
            }
        }
        private Nullable<global::System.Decimal> _SellingPrice;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Created_On
        {
            get
            {
                return _Created_On;
            }
            set
            {
                ReportPropertyChanging("Created_On");
                _Created_On = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created_On");
            }
        }
        private Nullable<global::System.DateTime> _Created_On;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Created_By
        {
            get
            {
                return _Created_By;
            }
            set
            {
                ReportPropertyChanging("Created_By");
                _Created_By = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Created_By");
            }
        }
        private global::System.String _Created_By;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ItemStatus
        {
            get
            {
                return _ItemStatus;
            }
            set
            {
                ReportPropertyChanging("ItemStatus");
                _ItemStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemStatus");
            }
        }
        private global::System.String _ItemStatus;

        #endregion

    
    }

    #endregion

    
}
#pragma warning restore 1591

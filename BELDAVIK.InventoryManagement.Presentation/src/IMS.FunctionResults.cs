/*
 * Holds typed rows for three result shapes of the IMSModel conceptual model: warehouse records
 * with location, contact and audit columns; per-warehouse item stock; and product records with
 * part and reorder data. Each property's EdmScalarProperty attribute ties it to a column of the
 * model's complex type, so property names and CLR types must keep matching that model. Every
 * setter runs the same steps in the same order: partial Changing hook, ReportPropertyChanging,
 * SetValidValue, store in the backing field, ReportPropertyChanged, then the partial Changed hook.
 * The classes are partial, so those hooks can be written in another part without touching these
 * definitions. No state is shared between instances or between classes.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="IMSModel", Name="getwarehouses_Result")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public partial class getwarehouses_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new getwarehouses_Result object.
        /// </summary>
        /// <param name="wareHouseID">Initial value of the WareHouseID property.</param>
        public static getwarehouses_Result Creategetwarehouses_Result(global::System.Int32 wareHouseID)
        {
            // Sets only the non-nullable WareHouseID; every other property stays null until
            // assigned.
            getwarehouses_Result getwarehouses_Result = new getwarehouses_Result();
            // Assigning through the property rather than the backing field runs the same hooks and
            // notifications as any later assignment, so a hook implemented in another part also
            // sees the factory value.
            getwarehouses_Result.WareHouseID = wareHouseID;
            return getwarehouses_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Not nullable, so the stored-procedure result must always supply a warehouse ID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WareHouseID
        {
            // Reads return the backing field directly. No hook or notification fires on a get, so
            // only setters need the full sequence.
            get
            {
                return _WareHouseID;
            }
            // The setter never compares against the current value, so assigning the number already
            // stored still runs both hooks and raises both notifications.
            set
            {
                // The partial Changing hook runs before the change notifications, so a partial
                // implementation can inspect or reject the value first.
                OnWareHouseIDChanging(value);
                // Raises PropertyChanging while the old value is still stored, and tells the
                // owning entity when this object sits inside one. The string must equal the
                // property name exactly, because listeners and change tracking match on it.
                ReportPropertyChanging("WareHouseID");
                // For a value type this just returns the value; the non-nullable check matters
                // only for reference types.
                _WareHouseID = StructuralObject.SetValidValue(value);
                // Raised only after the field holds the new value, so a listener that reads
                // WareHouseID from this event sees the updated number.
                ReportPropertyChanged("WareHouseID");
                // The Changed hook runs last, after listeners have been told, so an implementation
                // here sees the final stored value and the same state the listeners saw.
                OnWareHouseIDChanged();
            }
        }
        /// <summary>
        /// Backing field for WareHouseID. It is 0 on an object made with new until the setter runs,
        /// so 0 cannot be told apart from an unassigned ID.
        /// </summary>
        private global::System.Int32 _WareHouseID;
        /// <summary>
        /// These partial methods have no body here. If no other part of the class implements them,
        /// the calls in the setter have no effect. An implementation elsewhere must match the
        /// signature exactly and is implicitly private and void.
        /// </summary>
        partial void OnWareHouseIDChanging(global::System.Int32 value);
        partial void OnWareHouseIDChanged();
    
        /// <summary>
        /// IsNullable=true marks the model column as optional. DataMember includes the property
        /// when the data contract serializer writes the object, and the class-level
        /// IsReference=true makes that serializer keep shared references instead of writing copies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WareHouseName
        {
            get
            {
                return _WareHouseName;
            }
            set
            {
                // The hook receives the incoming value while the field still holds the old one, so
                // an implementation can compare the two.
                OnWareHouseNameChanging(value);
                ReportPropertyChanging("WareHouseName");
                // The second argument true allows null, matching IsNullable=true on this column.
                _WareHouseName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WareHouseName");
                OnWareHouseNameChanged();
            }
        }
        /// <summary>
        /// Null on a new object and whenever the result column held no value.
        /// </summary>
        private global::System.String _WareHouseName;
        partial void OnWareHouseNameChanging(global::System.String value);
        partial void OnWareHouseNameChanged();
    
        /// <summary>
        /// Empty strings and null are both stored as given, with no trimming or conversion between
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InchargeName
        {
            get
            {
                return _InchargeName;
            }
            set
            {
                OnInchargeNameChanging(value);
                ReportPropertyChanging("InchargeName");
                _InchargeName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InchargeName");
                OnInchargeNameChanged();
            }
        }
        private global::System.String _InchargeName;
        partial void OnInchargeNameChanging(global::System.String value);
        partial void OnInchargeNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InchargeContact
        {
            get
            {
                return _InchargeContact;
            }
            set
            {
                OnInchargeContactChanging(value);
                ReportPropertyChanging("InchargeContact");
                // Contact text is stored exactly as supplied. This setter checks no format or
                // length.
                _InchargeContact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InchargeContact");
                OnInchargeContactChanged();
            }
        }
        private global::System.String _InchargeContact;
        partial void OnInchargeContactChanging(global::System.String value);
        partial void OnInchargeContactChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SCMCoordinatorName
        {
            get
            {
                return _SCMCoordinatorName;
            }
            set
            {
                OnSCMCoordinatorNameChanging(value);
                ReportPropertyChanging("SCMCoordinatorName");
                // Changing the order so that the field is assigned before ReportPropertyChanging
                // would let Changing listeners see the new value instead of the old one.
                _SCMCoordinatorName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SCMCoordinatorName");
                OnSCMCoordinatorNameChanged();
            }
        }
        private global::System.String _SCMCoordinatorName;
        partial void OnSCMCoordinatorNameChanging(global::System.String value);
        partial void OnSCMCoordinatorNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SCMCoordinatorContact
        {
            get
            {
                return _SCMCoordinatorContact;
            }
            set
            {
                OnSCMCoordinatorContactChanging(value);
                ReportPropertyChanging("SCMCoordinatorContact");
                _SCMCoordinatorContact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SCMCoordinatorContact");
                OnSCMCoordinatorContactChanged();
            }
        }
        private global::System.String _SCMCoordinatorContact;
        partial void OnSCMCoordinatorContactChanging(global::System.String value);
        partial void OnSCMCoordinatorContactChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // Address, Area, Pincode and City are independent nullable strings. Nothing here
                // checks that they agree with one another or with State.
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Area
        {
            get
            {
                return _Area;
            }
            set
            {
                OnAreaChanging(value);
                ReportPropertyChanging("Area");
                _Area = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Area");
                OnAreaChanged();
            }
        }
        private global::System.String _Area;
        partial void OnAreaChanging(global::System.String value);
        partial void OnAreaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Pincode
        {
            get
            {
                return _Pincode;
            }
            set
            {
                OnPincodeChanging(value);
                ReportPropertyChanging("Pincode");
                // Because Pincode is held as a string, leading zeros survive. Converting it to an
                // integer type would drop them, so text such as "0123" would come back as 123.
                _Pincode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pincode");
                OnPincodeChanged();
            }
        }
        private global::System.String _Pincode;
        partial void OnPincodeChanging(global::System.String value);
        partial void OnPincodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                OnCityChanging(value);
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
                OnCityChanged();
            }
        }
        private global::System.String _City;
        partial void OnCityChanging(global::System.String value);
        partial void OnCityChanged();
    
        /// <summary>
        /// Unlike the surrounding location columns, State is a nullable Int32. Its setter therefore
        /// uses the single-argument SetValidValue overload, and null is accepted without a flag
        /// because the type itself allows it.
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
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private Nullable<global::System.Int32> _State;
        partial void OnStateChanging(Nullable<global::System.Int32> value);
        partial void OnStateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Region
        {
            get
            {
                return _Region;
            }
            set
            {
                OnRegionChanging(value);
                ReportPropertyChanging("Region");
                _Region = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Region");
                OnRegionChanged();
            }
        }
        private global::System.String _Region;
        partial void OnRegionChanging(global::System.String value);
        partial void OnRegionChanged();
    
        /// <summary>
        /// AreaManager has three states: true, false and null. A test such as AreaManager == true
        /// is false for null, and GetValueOrDefault() also turns null into false, so a caller must
        /// decide how a missing value should count.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> AreaManager
        {
            get
            {
                return _AreaManager;
            }
            set
            {
                OnAreaManagerChanging(value);
                ReportPropertyChanging("AreaManager");
                _AreaManager = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AreaManager");
                OnAreaManagerChanged();
            }
        }
        private Nullable<global::System.Boolean> _AreaManager;
        partial void OnAreaManagerChanging(Nullable<global::System.Boolean> value);
        partial void OnAreaManagerChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();
    
        /// <summary>
        /// Null until assigned. Because the type is nullable, a row without a creator keeps null
        /// rather than becoming 0.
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
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private Nullable<global::System.Int32> _CreatedBy;
        partial void OnCreatedByChanging(Nullable<global::System.Int32> value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// The setter stores the DateTime unchanged and does not adjust its Kind, so whether it is
        /// local or UTC depends only on whoever assigned it.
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// With rows whose IsActive is true, false and null, the filter IsActive == true keeps one
        /// row, while IsActive != false keeps two, because null passes the second test.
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
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        /// <summary>
        /// Null on a new object, which is distinct from an explicit false.
        /// </summary>
        private Nullable<global::System.Boolean> _IsActive;
        partial void OnIsActiveChanging(Nullable<global::System.Boolean> value);
        partial void OnIsActiveChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="IMSModel", Name="usp_GetItemsByStateMakeModel_Result")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public partial class usp_GetItemsByStateMakeModel_Result : ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Column names keep the underscores of the procedure's result set; renaming breaks the
        /// mapping.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Warehouse_Name
        {
            // This class has no factory method. Every property is nullable, so a plain new gives
            // an object whose fields are all null and whose getters simply return them.
            get
            {
                return _Warehouse_Name;
            }
            set
            {
                // Same hook, notification and store order as the warehouse setters. Listeners on
                // this object receive the underscored property name.
                OnWarehouse_NameChanging(value);
                ReportPropertyChanging("Warehouse_Name");
                _Warehouse_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Warehouse_Name");
                OnWarehouse_NameChanged();
            }
        }
        private global::System.String _Warehouse_Name;
        partial void OnWarehouse_NameChanging(global::System.String value);
        partial void OnWarehouse_NameChanged();
    
        /// <summary>
        /// Product_Name is the product's display text in this stock result and is stored exactly as
        /// supplied.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Product_Name
        {
            get
            {
                return _Product_Name;
            }
            set
            {
                OnProduct_NameChanging(value);
                ReportPropertyChanging("Product_Name");
                _Product_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Product_Name");
                OnProduct_NameChanged();
            }
        }
        private global::System.String _Product_Name;
        partial void OnProduct_NameChanging(global::System.String value);
        partial void OnProduct_NameChanged();
    
        /// <summary>
        /// Purchase_Type is a plain string. No set of allowed values is enforced here, so any text
        /// or null is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Purchase_Type
        {
            get
            {
                return _Purchase_Type;
            }
            set
            {
                OnPurchase_TypeChanging(value);
                ReportPropertyChanging("Purchase_Type");
                _Purchase_Type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Purchase_Type");
                OnPurchase_TypeChanged();
            }
        }
        private global::System.String _Purchase_Type;
        partial void OnPurchase_TypeChanging(global::System.String value);
        partial void OnPurchase_TypeChanged();
    
        /// <summary>
        /// Null and 0 mean different things here. Enumerable.Sum over int? skips nulls, so stock
        /// values of 5, null and 3 total 8. A test such as Available_Stock &gt; 0 is false for
        /// null, which sorts a missing value with the zero-stock rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Available_Stock
        {
            get
            {
                return _Available_Stock;
            }
            set
            {
                OnAvailable_StockChanging(value);
                ReportPropertyChanging("Available_Stock");
                // The single-argument overload returns the nullable value unchanged, including
                // null.
                _Available_Stock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Available_Stock");
                OnAvailable_StockChanged();
            }
        }
        private Nullable<global::System.Int32> _Available_Stock;
        partial void OnAvailable_StockChanging(Nullable<global::System.Int32> value);
        partial void OnAvailable_StockChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="IMSModel", Name="usp_GetProducts_Result")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public partial class usp_GetProducts_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new usp_GetProducts_Result object.
        /// </summary>
        /// <param name="productID">Initial value of the ProductID property.</param>
        public static usp_GetProducts_Result Createusp_GetProducts_Result(global::System.Int64 productID)
        {
            // Only ProductID is set; other fields stay null.
            usp_GetProducts_Result usp_GetProducts_Result = new usp_GetProducts_Result();
            // No range check is applied, so zero and negative Int64 values are stored as given.
            usp_GetProducts_Result.ProductID = productID;
            return usp_GetProducts_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// ProductID is Int64, unlike the Int32 warehouse ID, so narrowing it can overflow.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProductID
        {
            // The getter returns the stored long with no conversion. Callers narrowing it to int
            // must handle values above Int32.MaxValue themselves.
            get
            {
                return _ProductID;
            }
            set
            {
                OnProductIDChanging(value);
                ReportPropertyChanging("ProductID");
                // For a non-nullable Int64, SetValidValue has nothing to reject and returns the
                // value as passed.
                _ProductID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductID");
                OnProductIDChanged();
            }
        }
        /// <summary>
        /// This backing field is 0 until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int64 _ProductID;
        partial void OnProductIDChanging(global::System.Int64 value);
        partial void OnProductIDChanged();
    
        /// <summary>
        /// ProductName is optional here, so code that displays products must handle null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _ProductName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductName");
                OnProductNameChanged();
            }
        }
        private global::System.String _ProductName;
        partial void OnProductNameChanging(global::System.String value);
        partial void OnProductNameChanged();
    
        /// <summary>
        /// CatName is stored as plain text. No lookup or validation happens on assignment.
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
                OnCatNameChanging(value);
                ReportPropertyChanging("CatName");
                _CatName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CatName");
                OnCatNameChanged();
            }
        }
        private global::System.String _CatName;
        partial void OnCatNameChanging(global::System.String value);
        partial void OnCatNameChanged();
    
        /// <summary>
        /// PartNumber is a string, so leading zeros and letter-digit mixes are kept exactly as
        /// returned.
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
                OnPartNumberChanging(value);
                ReportPropertyChanging("PartNumber");
                _PartNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartNumber");
                OnPartNumberChanged();
            }
        }
        private global::System.String _PartNumber;
        partial void OnPartNumberChanging(global::System.String value);
        partial void OnPartNumberChanged();
    
        /// <summary>
        /// Make_Brand and Model_Type keep underscores in their names, and the same names go into
        /// the change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Make_Brand
        {
            get
            {
                return _Make_Brand;
            }
            set
            {
                OnMake_BrandChanging(value);
                ReportPropertyChanging("Make_Brand");
                _Make_Brand = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Make_Brand");
                OnMake_BrandChanged();
            }
        }
        private global::System.String _Make_Brand;
        partial void OnMake_BrandChanging(global::System.String value);
        partial void OnMake_BrandChanged();
    
        /// <summary>
        /// Model_Type is free text and may be null. Nothing here ties it to Make_Brand.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Model_Type
        {
            get
            {
                return _Model_Type;
            }
            set
            {
                OnModel_TypeChanging(value);
                ReportPropertyChanging("Model_Type");
                _Model_Type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Model_Type");
                OnModel_TypeChanged();
            }
        }
        private global::System.String _Model_Type;
        partial void OnModel_TypeChanging(global::System.String value);
        partial void OnModel_TypeChanged();
    
        /// <summary>
        /// ROL is a nullable Int32, and comparisons with null are false. With stock 4 and ROL 10,
        /// stock &lt; ROL is true. With ROL null, both stock &lt; ROL and stock &gt;= ROL are
        /// false, so a check written either way skips products that have no ROL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ROL
        {
            get
            {
                return _ROL;
            }
            set
            {
                OnROLChanging(value);
                ReportPropertyChanging("ROL");
                _ROL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ROL");
                OnROLChanged();
            }
        }
        private Nullable<global::System.Int32> _ROL;
        partial void OnROLChanging(Nullable<global::System.Int32> value);
        partial void OnROLChanged();
    
        /// <summary>
        /// Description is nullable free text with no length limit enforced in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// Enumerable.Sum over int? runs in checked arithmetic and throws OverflowException once
        /// the total passes Int32.MaxValue, 2,147,483,647. Summing the values as long avoids that
        /// limit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ProductCount
        {
            get
            {
                return _ProductCount;
            }
            set
            {
                OnProductCountChanging(value);
                ReportPropertyChanging("ProductCount");
                // As with the other nullable integers, null passes through unchanged and stays
                // distinct from 0.
                _ProductCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductCount");
                OnProductCountChanged();
            }
        }
        /// <summary>
        /// Null until assigned. The setter stores any Int32 value, including negative counts.
        /// </summary>
        private Nullable<global::System.Int32> _ProductCount;
        partial void OnProductCountChanging(Nullable<global::System.Int32> value);
        partial void OnProductCountChanged();

        #endregion

    
    }

}

/*
 * Declares the IMSModel entity classes and, at assembly level, the EdmSchemaAttribute plus
 * associations among the ASP.NET membership tables. The schema attribute marks the assembly as
 * holding attributed entity types for Entity Framework to load. Every class has the same shape: a
 * static CreateX factory that sets only the key, key setters guarded by an equality check, and
 * other setters that always run the Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and the Changed hook. Most associations end with true, marking a
 * foreign-key association. The Many-to-Many aspnet_UsersInRoles has no such flag and no
 * foreign-key property on either end.
 */
#pragma warning disable 1591

using System;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using BELDAVIK.InventoryManagement.Presentation;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Me__Appli__3A81B327", "aspnet_Applications", RelationshipMultiplicity.One, typeof(aspnet_Applications), "aspnet_Membership", RelationshipMultiplicity.Many, typeof(aspnet_Membership), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Applications", RelationshipMultiplicity.One, typeof(aspnet_Applications), "aspnet_Paths", RelationshipMultiplicity.Many, typeof(aspnet_Paths), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Ro__Appli__59063A47", "aspnet_Applications", RelationshipMultiplicity.One, typeof(aspnet_Applications), "aspnet_Roles", RelationshipMultiplicity.Many, typeof(aspnet_Roles), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Us__Appli__2A4B4B5E", "aspnet_Applications", RelationshipMultiplicity.One, typeof(aspnet_Applications), "aspnet_Users", RelationshipMultiplicity.Many, typeof(aspnet_Users), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Me__UserI__3B75D760", "aspnet_Users", RelationshipMultiplicity.One, typeof(aspnet_Users), "aspnet_Membership", RelationshipMultiplicity.ZeroOrOne, typeof(aspnet_Membership), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Pe__PathI__71D1E811", "aspnet_Paths", RelationshipMultiplicity.One, typeof(aspnet_Paths), "aspnet_PersonalizationAllUsers", RelationshipMultiplicity.ZeroOrOne, typeof(aspnet_PersonalizationAllUsers), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Pe__PathI__75A278F5", "aspnet_Paths", RelationshipMultiplicity.ZeroOrOne, typeof(aspnet_Paths), "aspnet_PersonalizationPerUser", RelationshipMultiplicity.Many, typeof(aspnet_PersonalizationPerUser), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Pe__UserI__76969D2E", "aspnet_Users", RelationshipMultiplicity.ZeroOrOne, typeof(aspnet_Users), "aspnet_PersonalizationPerUser", RelationshipMultiplicity.Many, typeof(aspnet_PersonalizationPerUser), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "FK__aspnet_Pr__UserI__4F7CD00D", "aspnet_Users", RelationshipMultiplicity.One, typeof(aspnet_Users), "aspnet_Profile", RelationshipMultiplicity.ZeroOrOne, typeof(aspnet_Profile), true)]
[assembly: EdmRelationshipAttribute("IMSModel", "aspnet_UsersInRoles", "aspnet_Roles", RelationshipMultiplicity.Many, typeof(aspnet_Roles), "aspnet_Users", RelationshipMultiplicity.Many, typeof(aspnet_Users))]

namespace BELDAVIK.InventoryManagement.Presentation
{
    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="State")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class State : EntityObject
    {
        /// <summary>
        /// CreateState(12) returns a detached State with StateID 12 and null StateName and Zone. It
        /// takes part in a save only after being added to a context.
        /// </summary>
        public static State CreateState(int stateID)
        {
            State state = new State();
            state.StateID = stateID;
            return state;
        }

        /// <summary>
        /// The key cannot be null, so a State built with new instead of the factory has StateID 0
        /// until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int StateID
        {
            get
            {
                return _StateID;
            }
            set
            {
                // A key equal to the current value skips all notifications, so CreateState(0)
                // reports nothing to listeners.
                if (_StateID != value)
                {
                    // The hook runs with the old id still in the field. Throwing here leaves
                    // StateID untouched and nothing reported.
                    OnStateIDChanging(value);
                    ReportPropertyChanging("StateID");
                    _StateID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StateID");
                    OnStateIDChanged();
                }
            }
        }
        private int _StateID;
        partial void OnStateIDChanging(int value);
        partial void OnStateIDChanged();

        /// <summary>
        /// Optional text column: null and empty strings are both stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StateName
        {
            get
            {
                return _StateName;
            }
            set
            {
                // There is no equality guard here: PropertyChanging and PropertyChanged fire even
                // when the new name equals the old one.
                OnStateNameChanging(value);
                ReportPropertyChanging("StateName");
                _StateName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StateName");
                OnStateNameChanged();
            }
        }
        private string _StateName;
        partial void OnStateNameChanging(string value);
        partial void OnStateNameChanged();

        /// <summary>
        /// Zone is free text, and nothing in this class restricts its values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone
        {
            get
            {
                return _Zone;
            }
            set
            {
                // OnZoneChanging must run before ReportPropertyChanging, so that a throwing hook
                // stops the assignment before any change is reported.
                OnZoneChanging(value);
                ReportPropertyChanging("Zone");
                _Zone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Zone");
                OnZoneChanged();
            }
        }
        private string _Zone;
        partial void OnZoneChanging(string value);
        partial void OnZoneChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="WareHouse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class WareHouse : EntityObject
    {
        /// <summary>
        /// CreateWareHouse sets only WareHouseID. Every other member, including IsActive and
        /// CreatedOn, starts null until a caller assigns it.
        /// </summary>
        public static WareHouse CreateWareHouse(int wareHouseID)
        {
            WareHouse wareHouse = new WareHouse();
            wareHouse.WareHouseID = wareHouseID;
            return wareHouse;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int WareHouseID
        {
            get
            {
                return _WareHouseID;
            }
            set
            {
                // Guarded like every key: 5 over 5 is ignored, 5 to 6 is reported.
                if (_WareHouseID != value)
                {
                    OnWareHouseIDChanging(value);
                    ReportPropertyChanging("WareHouseID");
                    _WareHouseID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WareHouseID");
                    OnWareHouseIDChanged();
                }
            }
        }
        private int _WareHouseID;
        partial void OnWareHouseIDChanging(int value);
        partial void OnWareHouseIDChanged();

        /// <summary>
        /// SetValidValue(value, true) lets the name be null and returns it unchanged instead of
        /// throwing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WareHouseName
        {
            get
            {
                return _WareHouseName;
            }
            set
            {
                OnWareHouseNameChanging(value);
                ReportPropertyChanging("WareHouseName");
                _WareHouseName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WareHouseName");
                OnWareHouseNameChanged();
            }
        }
        private string _WareHouseName;
        partial void OnWareHouseNameChanging(string value);
        partial void OnWareHouseNameChanged();

        /// <summary>
        /// InchargeName and InchargeContact are set independently, so one may be null while the
        /// other is filled.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string InchargeName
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
        private string _InchargeName;
        partial void OnInchargeNameChanging(string value);
        partial void OnInchargeNameChanged();

        /// <summary>
        /// Held as a string, so leading zeros and symbols in a contact value survive unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string InchargeContact
        {
            get
            {
                return _InchargeContact;
            }
            set
            {
                OnInchargeContactChanging(value);
                ReportPropertyChanging("InchargeContact");
                _InchargeContact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InchargeContact");
                OnInchargeContactChanged();
            }
        }
        private string _InchargeContact;
        partial void OnInchargeContactChanging(string value);
        partial void OnInchargeContactChanged();

        /// <summary>
        /// Each setter reports only its own property name, so changing SCMCoordinatorName does not
        /// notify listeners of the contact field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SCMCoordinatorName
        {
            get
            {
                return _SCMCoordinatorName;
            }
            set
            {
                OnSCMCoordinatorNameChanging(value);
                ReportPropertyChanging("SCMCoordinatorName");
                _SCMCoordinatorName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SCMCoordinatorName");
                OnSCMCoordinatorNameChanged();
            }
        }
        private string _SCMCoordinatorName;
        partial void OnSCMCoordinatorNameChanging(string value);
        partial void OnSCMCoordinatorNameChanged();

        /// <summary>
        /// The literals passed to ReportPropertyChanging and ReportPropertyChanged must match the
        /// mapped property name. A renamed property with stale strings would report a member the
        /// state manager does not know.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SCMCoordinatorContact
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
        private string _SCMCoordinatorContact;
        partial void OnSCMCoordinatorContactChanging(string value);
        partial void OnSCMCoordinatorContactChanged();

        /// <summary>
        /// Address is one free-form string, separate from the Area, Pincode and City columns below;
        /// nothing keeps them consistent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private string _Address;
        partial void OnAddressChanging(string value);
        partial void OnAddressChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Area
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
        private string _Area;
        partial void OnAreaChanging(string value);
        partial void OnAreaChanged();

        /// <summary>
        /// Pincode is a string, not a number, so a value like "040001" keeps its leading zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Pincode
        {
            get
            {
                return _Pincode;
            }
            set
            {
                OnPincodeChanging(value);
                ReportPropertyChanging("Pincode");
                _Pincode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pincode");
                OnPincodeChanged();
            }
        }
        private string _Pincode;
        partial void OnPincodeChanging(string value);
        partial void OnPincodeChanged();

        /// <summary>
        /// City is plain text, whereas State below is a Nullable&lt;int&gt;, so the two location
        /// fields are held in different forms.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string City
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
        private string _City;
        partial void OnCityChanging(string value);
        partial void OnCityChanged();

        /// <summary>
        /// Inside WareHouse the name State refers to this Nullable&lt;int&gt; property, not the
        /// State entity class. Null means no value. A number such as 14 is stored without any check
        /// that a State with StateID 14 exists, because no association attribute names WareHouse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> State
        {
            get
            {
                return _State;
            }
            set
            {
                // Nullable value types need no flag: SetValidValue passes null straight through.
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private Nullable<int> _State;
        partial void OnStateChanging(Nullable<int> value);
        partial void OnStateChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Region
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
        private string _Region;
        partial void OnRegionChanging(string value);
        partial void OnRegionChanged();

        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false, and null for never set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> AreaManager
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
        private Nullable<bool> _AreaManager;
        partial void OnAreaManagerChanging(Nullable<bool> value);
        partial void OnAreaManagerChanged();

        /// <summary>
        /// Remarks is an unconstrained nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks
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
        private string _Remarks;
        partial void OnRemarksChanging(string value);
        partial void OnRemarksChanged();

        /// <summary>
        /// The class never fills CreatedBy itself, so it stays null unless the caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CreatedBy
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
        private Nullable<int> _CreatedBy;
        partial void OnCreatedByChanging(Nullable<int> value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// No default timestamp is applied; CreatedOn is null until assigned, so it cannot be
        /// relied on for rows created without setting it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> CreatedOn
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
        private Nullable<DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// Three-valued flag. A LINQ to Entities filter on IsActive == true skips rows where it is
        /// null as well as rows where it is false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // The hook receives the incoming Nullable<bool> while _IsActive still holds the
                // old value.
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private Nullable<bool> _IsActive;
        partial void OnIsActiveChanging(Nullable<bool> value);
        partial void OnIsActiveChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="Product_Master")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Product_Master : EntityObject
    {
        /// <summary>
        /// The key is a long: CreateProduct_Master(5000000000) fits here, where an int key would
        /// overflow.
        /// </summary>
        public static Product_Master CreateProduct_Master(long productID)
        {
            Product_Master product_Master = new Product_Master();
            product_Master.ProductID = productID;
            return product_Master;
        }

        /// <summary>
        /// ProductID is a non-nullable long here. Product_Parameter.ProductID has the same width
        /// but is nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                // A 64-bit comparison. Re-assigning the same id raises nothing, and any other
                // value is reported as a key change.
                if (_ProductID != value)
                {
                    OnProductIDChanging(value);
                    ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                    OnProductIDChanged();
                }
            }
        }
        private long _ProductID;
        partial void OnProductIDChanging(long value);
        partial void OnProductIDChanged();

        /// <summary>
        /// Nullable product name, stored exactly as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProductName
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
        private string _ProductName;
        partial void OnProductNameChanging(string value);
        partial void OnProductNameChanged();

        /// <summary>
        /// Category is a nullable int, not a navigation property: nothing in this class loads a
        /// category object from it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Category
        {
            get
            {
                return _Category;
            }
            set
            {
                OnCategoryChanging(value);
                ReportPropertyChanging("Category");
                _Category = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Category");
                OnCategoryChanged();
            }
        }
        private Nullable<int> _Category;
        partial void OnCategoryChanging(Nullable<int> value);
        partial void OnCategoryChanged();

        /// <summary>
        /// Make and model are held as free strings, independent of the Make and Model entity
        /// classes of the help-desk model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Make_Brand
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
        private string _Make_Brand;
        partial void OnMake_BrandChanging(string value);
        partial void OnMake_BrandChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Model_Type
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
        private string _Model_Type;
        partial void OnModel_TypeChanging(string value);
        partial void OnModel_TypeChanged();

        /// <summary>
        /// The part number is a string, so values such as "A-0012" keep their letters and leading
        /// zeros.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PartNumber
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
        private string _PartNumber;
        partial void OnPartNumberChanging(string value);
        partial void OnPartNumberChanged();

        /// <summary>
        /// ROL is a Nullable&lt;int&gt;. Null and 0 are different values, so any comparison against
        /// it has to decide what null means.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ROL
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
        private Nullable<int> _ROL;
        partial void OnROLChanging(Nullable<int> value);
        partial void OnROLChanged();

        /// <summary>
        /// Description is unconstrained text with no length check in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description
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
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();

        /// <summary>
        /// This audit column has the same shape as WareHouse.CreatedBy, but each class keeps its
        /// own backing field and partial hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CreatedBy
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
        private Nullable<int> _CreatedBy;
        partial void OnCreatedByChanging(Nullable<int> value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// Null until assigned; the class stamps no creation time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> CreatedOn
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
        private Nullable<DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// Null, false and true are distinct. A filter written as IsActive != false still includes
        /// rows where it is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsActive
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
        private Nullable<bool> _IsActive;
        partial void OnIsActiveChanging(Nullable<bool> value);
        partial void OnIsActiveChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="Product_Parameter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Product_Parameter : EntityObject
    {
        /// <summary>
        /// Each Product_Parameter is one name/value pair. Since ProductID is not part of the key,
        /// many rows can share one product, giving it any number of parameters.
        /// </summary>
        public static Product_Parameter CreateProduct_Parameter(long parameterID)
        {
            Product_Parameter product_Parameter = new Product_Parameter();
            product_Parameter.ParameterID = parameterID;
            return product_Parameter;
        }

        /// <summary>
        /// ParameterID is a long key, independent of the product it describes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ParameterID
        {
            get
            {
                return _ParameterID;
            }
            set
            {
                // Guarded key setter: the notifications run only when the id actually changes.
                if (_ParameterID != value)
                {
                    OnParameterIDChanging(value);
                    ReportPropertyChanging("ParameterID");
                    _ParameterID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ParameterID");
                    OnParameterIDChanged();
                }
            }
        }
        private long _ParameterID;
        partial void OnParameterIDChanging(long value);
        partial void OnParameterIDChanged();

        /// <summary>
        /// Nullable&lt;long&gt;, the same width as Product_Master.ProductID; null leaves the
        /// parameter unattached. No association attribute links the two, so the value is a plain
        /// scalar with no navigation property behind it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                // These hooks take Nullable<long>, unlike Product_Master's long hooks of the same
                // name; each class declares its own.
                OnProductIDChanging(value);
                ReportPropertyChanging("ProductID");
                _ProductID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductID");
                OnProductIDChanged();
            }
        }
        private Nullable<long> _ProductID;
        partial void OnProductIDChanging(Nullable<long> value);
        partial void OnProductIDChanged();

        /// <summary>
        /// The parameter's name is free text, so two rows for one product may carry the same name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ParameterName
        {
            get
            {
                return _ParameterName;
            }
            set
            {
                OnParameterNameChanging(value);
                ReportPropertyChanging("ParameterName");
                _ParameterName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ParameterName");
                OnParameterNameChanged();
            }
        }
        private string _ParameterName;
        partial void OnParameterNameChanging(string value);
        partial void OnParameterNameChanged();

        /// <summary>
        /// The value is always held as a string, e.g. "2.5" or "Blue"; this class does no parsing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ParameterValue
        {
            get
            {
                return _ParameterValue;
            }
            set
            {
                OnParameterValueChanging(value);
                ReportPropertyChanging("ParameterValue");
                _ParameterValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ParameterValue");
                OnParameterValueChanged();
            }
        }
        private string _ParameterValue;
        partial void OnParameterValueChanging(string value);
        partial void OnParameterValueChanged();

        /// <summary>
        /// Audit columns repeat the nullable CreatedBy/CreatedOn/IsActive shape seen on the other
        /// master tables.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CreatedBy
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
        private Nullable<int> _CreatedBy;
        partial void OnCreatedByChanging(Nullable<int> value);
        partial void OnCreatedByChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> CreatedOn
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
        private Nullable<DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<DateTime> value);
        partial void OnCreatedOnChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // There is no equality guard, so toggling IsActive from null to null still reports
                // a change.
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private Nullable<bool> _IsActive;
        partial void OnIsActiveChanging(Nullable<bool> value);
        partial void OnIsActiveChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="Product_SubCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Product_SubCategory : EntityObject
    {
        /// <summary>
        /// Same members as SubCategory in the help-desk model (SubCatID key, SubCatName, nullable
        /// CatID), but mapped into IMSModel under the EDM name Product_SubCategory.
        /// </summary>
        public static Product_SubCategory CreateProduct_SubCategory(int subCatID)
        {
            Product_SubCategory product_SubCategory = new Product_SubCategory();
            product_SubCategory.SubCatID = subCatID;
            return product_SubCategory;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SubCatID
        {
            get
            {
                return _SubCatID;
            }
            set
            {
                // An int key with the usual guard: 8 over 8 is ignored.
                if (_SubCatID != value)
                {
                    OnSubCatIDChanging(value);
                    ReportPropertyChanging("SubCatID");
                    _SubCatID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SubCatID");
                    OnSubCatIDChanged();
                }
            }
        }
        private int _SubCatID;
        partial void OnSubCatIDChanging(int value);
        partial void OnSubCatIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SubCatName
        {
            get
            {
                return _SubCatName;
            }
            set
            {
                OnSubCatNameChanging(value);
                ReportPropertyChanging("SubCatName");
                _SubCatName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubCatName");
                OnSubCatNameChanged();
            }
        }
        private string _SubCatName;
        partial void OnSubCatNameChanging(string value);
        partial void OnSubCatNameChanged();

        /// <summary>
        /// No association attribute names Product_SubCategory, so CatID is only a number. A value
        /// of 9 is stored whether or not a category 9 exists.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CatID
        {
            get
            {
                return _CatID;
            }
            set
            {
                OnCatIDChanging(value);
                ReportPropertyChanging("CatID");
                _CatID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CatID");
                OnCatIDChanged();
            }
        }
        private Nullable<int> _CatID;
        partial void OnCatIDChanging(Nullable<int> value);
        partial void OnCatIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="RequestStatusReason")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RequestStatusReason : EntityObject
    {
        /// <summary>
        /// Lookup-shaped entity: an int key plus a display name, both settable after construction.
        /// </summary>
        public static RequestStatusReason CreateRequestStatusReason(int statusReasonID)
        {
            RequestStatusReason requestStatusReason = new RequestStatusReason();
            requestStatusReason.StatusReasonID = statusReasonID;
            return requestStatusReason;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusReasonID
        {
            get
            {
                return _StatusReasonID;
            }
            set
            {
                // Setting the same StatusReasonID twice reports only once, on the first change.
                if (_StatusReasonID != value)
                {
                    OnStatusReasonIDChanging(value);
                    ReportPropertyChanging("StatusReasonID");
                    _StatusReasonID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusReasonID");
                    OnStatusReasonIDChanged();
                }
            }
        }
        private int _StatusReasonID;
        partial void OnStatusReasonIDChanging(int value);
        partial void OnStatusReasonIDChanged();

        /// <summary>
        /// The display name may be null; consumers showing it must allow for that.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StatusReasonName
        {
            get
            {
                return _StatusReasonName;
            }
            set
            {
                OnStatusReasonNameChanging(value);
                ReportPropertyChanging("StatusReasonName");
                _StatusReasonName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusReasonName");
                OnStatusReasonNameChanged();
            }
        }
        private string _StatusReasonName;
        partial void OnStatusReasonNameChanging(string value);
        partial void OnStatusReasonNameChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="TransferRequestStatusReason")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransferRequestStatusReason : EntityObject
    {
        /// <summary>
        /// Same members as RequestStatusReason, but a separate entity type and EDM name.
        /// StatusReasonID 3 here says nothing about StatusReasonID 3 there.
        /// </summary>
        public static TransferRequestStatusReason CreateTransferRequestStatusReason(int statusReasonID)
        {
            TransferRequestStatusReason transferRequestStatusReason = new TransferRequestStatusReason();
            transferRequestStatusReason.StatusReasonID = statusReasonID;
            return transferRequestStatusReason;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusReasonID
        {
            get
            {
                return _StatusReasonID;
            }
            set
            {
                // Each class compares only its own backing field, so keys of the two reason types
                // never interact.
                if (_StatusReasonID != value)
                {
                    OnStatusReasonIDChanging(value);
                    ReportPropertyChanging("StatusReasonID");
                    _StatusReasonID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusReasonID");
                    OnStatusReasonIDChanged();
                }
            }
        }
        private int _StatusReasonID;
        partial void OnStatusReasonIDChanging(int value);
        partial void OnStatusReasonIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StatusReasonName
        {
            get
            {
                return _StatusReasonName;
            }
            set
            {
                OnStatusReasonNameChanging(value);
                ReportPropertyChanging("StatusReasonName");
                _StatusReasonName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusReasonName");
                OnStatusReasonNameChanged();
            }
        }
        private string _StatusReasonName;
        partial void OnStatusReasonNameChanging(string value);
        partial void OnStatusReasonNameChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="SystemUser")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SystemUser : EntityObject
    {
        /// <summary>
        /// CreateSystemUser(42) sets only UserID; LoginID, Password, FullName and RoleID stay null
        /// until assigned.
        /// </summary>
        public static SystemUser CreateSystemUser(int userID)
        {
            SystemUser systemUser = new SystemUser();
            systemUser.UserID = userID;
            return systemUser;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                // UserID is the key, so once the user is tracked as an existing row,
                // ReportPropertyChanging blocks changing it to another number.
                if (_UserID != value)
                {
                    OnUserIDChanging(value);
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserID");
                    OnUserIDChanged();
                }
            }
        }
        private int _UserID;
        partial void OnUserIDChanging(int value);
        partial void OnUserIDChanged();

        /// <summary>
        /// LoginID is nullable, and nothing in this class requires it or checks that it is unique.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LoginID
        {
            get
            {
                return _LoginID;
            }
            set
            {
                OnLoginIDChanging(value);
                ReportPropertyChanging("LoginID");
                _LoginID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LoginID");
                OnLoginIDChanged();
            }
        }
        private string _LoginID;
        partial void OnLoginIDChanging(string value);
        partial void OnLoginIDChanged();

        /// <summary>
        /// Password goes through the same nullable-string path as the other text members:
        /// SetValidValue returns the string unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private string _Password;
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();

        /// <summary>
        /// FullName is display text, independent of LoginID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                OnFullNameChanging(value);
                ReportPropertyChanging("FullName");
                _FullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FullName");
                OnFullNameChanged();
            }
        }
        private string _FullName;
        partial void OnFullNameChanging(string value);
        partial void OnFullNameChanged();

        /// <summary>
        /// A user with a null RoleID has no role value. The number is not tied by any association
        /// to UserRole.RoleID, so it is not checked against UserRole rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                OnRoleIDChanging(value);
                ReportPropertyChanging("RoleID");
                _RoleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleID");
                OnRoleIDChanged();
            }
        }
        private Nullable<int> _RoleID;
        partial void OnRoleIDChanging(Nullable<int> value);
        partial void OnRoleIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="UserWarehouse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserWarehouse : EntityObject
    {
        /// <summary>
        /// Pairs a user id with a warehouse id under its own UWID key. A user can appear in many
        /// rows, one per warehouse, and nothing in this class stops the same pair from appearing
        /// twice.
        /// </summary>
        public static UserWarehouse CreateUserWarehouse(int uWID)
        {
            UserWarehouse userWarehouse = new UserWarehouse();
            userWarehouse.UWID = uWID;
            return userWarehouse;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int UWID
        {
            get
            {
                return _UWID;
            }
            set
            {
                // Only UWID is guarded; the two link columns below report on every assignment.
                if (_UWID != value)
                {
                    OnUWIDChanging(value);
                    ReportPropertyChanging("UWID");
                    _UWID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UWID");
                    OnUWIDChanged();
                }
            }
        }
        private int _UWID;
        partial void OnUWIDChanging(int value);
        partial void OnUWIDChanged();

        /// <summary>
        /// Nullable user link, of the same int type as SystemUser.UserID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                OnUserIDChanging(value);
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
                OnUserIDChanged();
            }
        }
        private Nullable<int> _UserID;
        partial void OnUserIDChanging(Nullable<int> value);
        partial void OnUserIDChanged();

        /// <summary>
        /// Nullable warehouse link, of the same int type as WareHouse.WareHouseID. Null leaves the
        /// row tied to a user only.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> WHID
        {
            get
            {
                return _WHID;
            }
            set
            {
                OnWHIDChanging(value);
                ReportPropertyChanging("WHID");
                _WHID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WHID");
                OnWHIDChanged();
            }
        }
        private Nullable<int> _WHID;
        partial void OnWHIDChanging(Nullable<int> value);
        partial void OnWHIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="RepairRequest")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RepairRequest : EntityObject
    {
        /// <summary>
        /// RepairRequest declares only the long key RRID; CreateRepairRequest(1001) yields RRID
        /// 1001.
        /// </summary>
        public static RepairRequest CreateRepairRequest(long rRID)
        {
            RepairRequest repairRequest = new RepairRequest();
            repairRequest.RRID = rRID;
            return repairRequest;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long RRID
        {
            get
            {
                return _RRID;
            }
            set
            {
                // 64-bit key guard, the same rule as the other long keys.
                if (_RRID != value)
                {
                    OnRRIDChanging(value);
                    ReportPropertyChanging("RRID");
                    _RRID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RRID");
                    OnRRIDChanged();
                }
            }
        }
        private long _RRID;
        partial void OnRRIDChanging(long value);
        partial void OnRRIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="Requisition_receipt")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Requisition_receipt : EntityObject
    {
        /// <summary>
        /// The key is the int SerialNo; CreateRequisition_receipt(1) gives SerialNo 1 and no other
        /// member.
        /// </summary>
        public static Requisition_receipt CreateRequisition_receipt(int serialNo)
        {
            Requisition_receipt requisition_receipt = new Requisition_receipt();
            requisition_receipt.SerialNo = serialNo;
            return requisition_receipt;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                // Re-assigning the current SerialNo is a no-op; any other value goes through the
                // key-change reports.
                if (_SerialNo != value)
                {
                    OnSerialNoChanging(value);
                    ReportPropertyChanging("SerialNo");
                    _SerialNo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SerialNo");
                    OnSerialNoChanged();
                }
            }
        }
        private int _SerialNo;
        partial void OnSerialNoChanging(int value);
        partial void OnSerialNoChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="UserRole")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserRole : EntityObject
    {
        /// <summary>
        /// RoleID key plus RoleName. SystemUser.RoleID holds values of the same int type.
        /// </summary>
        public static UserRole CreateUserRole(int roleID)
        {
            UserRole userRole = new UserRole();
            userRole.RoleID = roleID;
            return userRole;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                if (_RoleID != value)
                {
                    OnRoleIDChanging(value);
                    ReportPropertyChanging("RoleID");
                    _RoleID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleID");
                    OnRoleIDChanged();
                }
            }
        }
        private int _RoleID;
        partial void OnRoleIDChanging(int value);
        partial void OnRoleIDChanged();

        /// <summary>
        /// RoleName may be null, and the setter reports on every assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                OnRoleNameChanging(value);
                ReportPropertyChanging("RoleName");
                _RoleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RoleName");
                OnRoleNameChanged();
            }
        }
        private string _RoleName;
        partial void OnRoleNameChanging(string value);
        partial void OnRoleNameChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="RequestStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RequestStatu : EntityObject
    {
        /// <summary>
        /// RequestStatu is a status lookup with a StatusID key and a StatusName.
        /// </summary>
        public static RequestStatu CreateRequestStatu(int statusID)
        {
            RequestStatu requestStatu = new RequestStatu();
            requestStatu.StatusID = statusID;
            return requestStatu;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                if (_StatusID != value)
                {
                    OnStatusIDChanging(value);
                    ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                    OnStatusIDChanged();
                }
            }
        }
        private int _StatusID;
        partial void OnStatusIDChanging(int value);
        partial void OnStatusIDChanged();

        /// <summary>
        /// StatusName is nullable and unchecked, like the other lookup names.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                OnStatusNameChanging(value);
                ReportPropertyChanging("StatusName");
                _StatusName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusName");
                OnStatusNameChanged();
            }
        }
        private string _StatusName;
        partial void OnStatusNameChanging(string value);
        partial void OnStatusNameChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="TransferRequestStatus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransferRequestStatus : EntityObject
    {
        /// <summary>
        /// TransferRequestStatus has the same members as RequestStatu but is its own entity type,
        /// so a given StatusID means different things in the two.
        /// </summary>
        public static TransferRequestStatus CreateTransferRequestStatus(int statusID)
        {
            TransferRequestStatus transferRequestStatus = new TransferRequestStatus();
            transferRequestStatus.StatusID = statusID;
            return transferRequestStatus;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                // Key guard identical to RequestStatu's, applied to this class's own field.
                if (_StatusID != value)
                {
                    OnStatusIDChanging(value);
                    ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                    OnStatusIDChanged();
                }
            }
        }
        private int _StatusID;
        partial void OnStatusIDChanging(int value);
        partial void OnStatusIDChanged();

        /// <summary>
        /// StatusName is a nullable string, stored and reported the same way as in RequestStatu.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                OnStatusNameChanging(value);
                ReportPropertyChanging("StatusName");
                _StatusName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusName");
                OnStatusNameChanged();
            }
        }
        private string _StatusName;
        partial void OnStatusNameChanging(string value);
        partial void OnStatusNameChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="sysdiagram")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sysdiagram : EntityObject
    {
        /// <summary>
        /// Class and member names are lower-case as in the EDM name. In the factory, the local
        /// variable named sysdiagram shadows the type. sysdiagram.diagram_id writes the property,
        /// while the bare diagram_id on the right is the parameter.
        /// </summary>
        public static sysdiagram Createsysdiagram(int diagram_id)
        {
            sysdiagram sysdiagram = new sysdiagram();
            sysdiagram.diagram_id = diagram_id;
            return sysdiagram;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int diagram_id
        {
            get
            {
                return _diagram_id;
            }
            set
            {
                // The guard protects the key. The hooks use the prefix Ondiagram_id, so a partial
                // implementation must match that exact casing, or the compiler treats it as a new
                // method and the calls are dropped.
                if (_diagram_id != value)
                {
                    Ondiagram_idChanging(value);
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("diagram_id");
                    Ondiagram_idChanged();
                }
            }
        }
        private int _diagram_id;
        partial void Ondiagram_idChanging(int value);
        partial void Ondiagram_idChanged();
    }
}

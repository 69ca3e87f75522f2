using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
namespace BELDAVIK.Inventory.Infrastructure.Repository.SupplyChain
{
    /// <summary>
    /// Object context for the stock model. One instance tracks the entities it loads or adds, and
    /// SaveChanges writes only changes recorded through the Report calls in the entity setters.
    /// </summary>
    public class SupplyChainEntities : ObjectContext
    {
        private ObjectSet<Stock> _Stocks;

        /// <summary>
        /// Uses the configuration file connection; the other two constructors take an explicit
        /// connection string or an open EntityConnection and the same container name.
        /// </summary>
        public SupplyChainEntities()
            : base("name=SupplyChainEntities", "SupplyChainEntities")
        {
            // Lazy loading is switched on in every constructor so navigation properties load on
            // first access whichever constructor is used.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public SupplyChainEntities(string connectionString)
            : base(connectionString, "SupplyChainEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public SupplyChainEntities(EntityConnection connection)
            : base(connection, "SupplyChainEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<Stock> Stocks
        {
            get
            {
                if ((this._Stocks == null))
                {
                    // The set is created on first access and cached, so every caller of this
                    // context shares one ObjectSet instance for "Stocks".
                    this._Stocks = base.CreateObjectSet<Stock>("Stocks");
                }
                return this._Stocks;
            }
        }

        public void AddToStocks(Stock stock)
        {
            // The entity set name passed here must match the one used in CreateObjectSet and the
            // container's model; a mismatch fails at run time rather than at compile time.
            base.AddObject("Stocks", stock);
        }
    }


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SupplyChainModel", Name="Stock")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Stock : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Stock object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="stock_Id">Initial value of the Stock_Id property.</param>
        /// <param name="stock_Title">Initial value of the Stock_Title property.</param>
        /// <param name="stock_EntryDate">Initial value of the Stock_EntryDate property.</param>
        /// <param name="stock_Category">Initial value of the Stock_Category property.</param>
        /// <param name="stock_SubCategory">Initial value of the Stock_SubCategory property.</param>
        /// <param name="stock_Model">Initial value of the Stock_Model property.</param>
        /// <param name="stock_Manufacturer">Initial value of the Stock_Manufacturer property.</param>
        /// <param name="stock_ROL">Initial value of the Stock_ROL property.</param>
        /// <param name="stock_QOH">Initial value of the Stock_QOH property.</param>
        /// <param name="stock_PartNo">Initial value of the Stock_PartNo property.</param>
        /// <param name="stock_Notes">Initial value of the Stock_Notes property.</param>
        /// <param name="stock_Active">Initial value of the Stock_Active property.</param>
        public static Stock CreateStock(global::System.Int32 id, global::System.String stock_Id, global::System.String stock_Title, global::System.DateTime stock_EntryDate, global::System.String stock_Category, global::System.String stock_SubCategory, global::System.String stock_Model, global::System.String stock_Manufacturer, global::System.Int32 stock_ROL, global::System.Int32 stock_QOH, global::System.String stock_PartNo, global::System.String stock_Notes, global::System.String stock_Active)
        {
            // Every argument passes through its property setter, so a null string argument throws
            // here and the new object raises change notifications while still detached.
            Stock stock = new Stock();
            stock.Id = id;
            stock.Stock_Id = stock_Id;
            stock.Stock_Title = stock_Title;
            stock.Stock_EntryDate = stock_EntryDate;
            stock.Stock_Category = stock_Category;
            stock.Stock_SubCategory = stock_SubCategory;
            stock.Stock_Model = stock_Model;
            stock.Stock_Manufacturer = stock_Manufacturer;
            stock.Stock_ROL = stock_ROL;
            stock.Stock_QOH = stock_QOH;
            stock.Stock_PartNo = stock_PartNo;
            stock.Stock_Notes = stock_Notes;
            stock.Stock_Active = stock_Active;
            return stock;
        }

        #endregion


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only Id compares before reporting a change. The key of a tracked entity cannot
                // be altered once attached, so skipping equal values lets code reassign the same
                // key without tripping the state manager.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    // ReportPropertyChanging must come before the field is written so the state
                    // manager can record the original value; reversing it with
                    // ReportPropertyChanged would leave the change untracked.
                    ReportPropertyChanging("Id");
                    // SetValidValue for a non-nullable Int32 keeps the value as is; the guard
                    // above means that assigning the current key again raises no change
                    // notifications and so never marks the key property modified.
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it defaults to zero until it is set by the factory, a
        /// query or the database.
        /// </summary>
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_Id
        {
            get
            {
                return _Stock_Id;
            }
            set
            {
                // No equality check is made, so assigning the same text again still reports a
                // change and the property is treated as modified at the next SaveChanges.
                OnStock_IdChanging(value);
                ReportPropertyChanging("Stock_Id");
                // Passing false as isNullable makes SetValidValue throw ConstraintException when
                // the value is null, so a null title, code or other text field is refused here
                // rather than when saving. An empty string is still accepted.
                _Stock_Id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_Id");
                OnStock_IdChanged();
            }
        }
        private global::System.String _Stock_Id;
        partial void OnStock_IdChanging(global::System.String value);
        partial void OnStock_IdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_Title
        {
            get
            {
                return _Stock_Title;
            }
            set
            {
                OnStock_TitleChanging(value);
                ReportPropertyChanging("Stock_Title");
                _Stock_Title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_Title");
                OnStock_TitleChanged();
            }
        }
        private global::System.String _Stock_Title;
        partial void OnStock_TitleChanging(global::System.String value);
        partial void OnStock_TitleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Stock_EntryDate
        {
            get
            {
                return _Stock_EntryDate;
            }
            set
            {
                OnStock_EntryDateChanging(value);
                ReportPropertyChanging("Stock_EntryDate");
                // DateTime is a value type and cannot be null; SetValidValue only copies it, so
                // any DateTime, including the default, is accepted.
                _Stock_EntryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Stock_EntryDate");
                OnStock_EntryDateChanged();
            }
        }
        private global::System.DateTime _Stock_EntryDate;
        partial void OnStock_EntryDateChanging(global::System.DateTime value);
        partial void OnStock_EntryDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_Category
        {
            get
            {
                return _Stock_Category;
            }
            set
            {
                OnStock_CategoryChanging(value);
                ReportPropertyChanging("Stock_Category");
                _Stock_Category = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_Category");
                OnStock_CategoryChanged();
            }
        }
        private global::System.String _Stock_Category;
        partial void OnStock_CategoryChanging(global::System.String value);
        partial void OnStock_CategoryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_SubCategory
        {
            get
            {
                return _Stock_SubCategory;
            }
            set
            {
                OnStock_SubCategoryChanging(value);
                ReportPropertyChanging("Stock_SubCategory");
                _Stock_SubCategory = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_SubCategory");
                OnStock_SubCategoryChanged();
            }
        }
        private global::System.String _Stock_SubCategory;
        partial void OnStock_SubCategoryChanging(global::System.String value);
        partial void OnStock_SubCategoryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_Model
        {
            get
            {
                return _Stock_Model;
            }
            set
            {
                OnStock_ModelChanging(value);
                ReportPropertyChanging("Stock_Model");
                _Stock_Model = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_Model");
                OnStock_ModelChanged();
            }
        }
        private global::System.String _Stock_Model;
        partial void OnStock_ModelChanging(global::System.String value);
        partial void OnStock_ModelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_Manufacturer
        {
            get
            {
                return _Stock_Manufacturer;
            }
            set
            {
                OnStock_ManufacturerChanging(value);
                ReportPropertyChanging("Stock_Manufacturer");
                _Stock_Manufacturer = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_Manufacturer");
                OnStock_ManufacturerChanged();
            }
        }
        private global::System.String _Stock_Manufacturer;
        partial void OnStock_ManufacturerChanging(global::System.String value);
        partial void OnStock_ManufacturerChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Stock_ROL
        {
            get
            {
                return _Stock_ROL;
            }
            set
            {
                OnStock_ROLChanging(value);
                ReportPropertyChanging("Stock_ROL");
                // Any Int32, including negative values and zero, is accepted; nothing here ties
                // the reorder level to the quantity on hand.
                _Stock_ROL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Stock_ROL");
                OnStock_ROLChanged();
            }
        }
        private global::System.Int32 _Stock_ROL;
        partial void OnStock_ROLChanging(global::System.Int32 value);
        partial void OnStock_ROLChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Stock_QOH
        {
            get
            {
                return _Stock_QOH;
            }
            set
            {
                OnStock_QOHChanging(value);
                ReportPropertyChanging("Stock_QOH");
                _Stock_QOH = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Stock_QOH");
                OnStock_QOHChanged();
            }
        }
        private global::System.Int32 _Stock_QOH;
        partial void OnStock_QOHChanging(global::System.Int32 value);
        partial void OnStock_QOHChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_PartNo
        {
            get
            {
                return _Stock_PartNo;
            }
            set
            {
                OnStock_PartNoChanging(value);
                ReportPropertyChanging("Stock_PartNo");
                _Stock_PartNo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_PartNo");
                OnStock_PartNoChanged();
            }
        }
        private global::System.String _Stock_PartNo;
        partial void OnStock_PartNoChanging(global::System.String value);
        partial void OnStock_PartNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_Notes
        {
            get
            {
                return _Stock_Notes;
            }
            set
            {
                OnStock_NotesChanging(value);
                ReportPropertyChanging("Stock_Notes");
                _Stock_Notes = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_Notes");
                OnStock_NotesChanged();
            }
        }
        private global::System.String _Stock_Notes;
        partial void OnStock_NotesChanging(global::System.String value);
        partial void OnStock_NotesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Stock_Active
        {
            get
            {
                return _Stock_Active;
            }
            set
            {
                OnStock_ActiveChanging(value);
                ReportPropertyChanging("Stock_Active");
                // Active is held as a string rather than a bool and, like the other text fields,
                // may not be null; nothing in this setter restricts which strings are allowed.
                _Stock_Active = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stock_Active");
                OnStock_ActiveChanged();
            }
        }
        private global::System.String _Stock_Active;
        partial void OnStock_ActiveChanging(global::System.String value);
        partial void OnStock_ActiveChanged();
    }
}

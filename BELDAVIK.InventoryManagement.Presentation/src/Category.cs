/*
 * Holds one category record of the HelpDeskModel entity model: a required integer key, a name, an
 * active flag and a free-text project group, plus a collection of SubCategory entities. The scalar
 * setters run a fixed sequence: hook, change report, validation, change report, hook. That
 * sequence feeds the Entity Framework change tracker. The SubCategories collection is served by
 * the RelationshipManager rather than stored in a field.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Category : EntityObject
    {
        /// <summary>
        /// Gives a detached Category with CatID set and every other property null. For example,
        /// CreateCategory(3) yields CatID 3, CatName null and IsActive null.
        /// </summary>
        public static Category CreateCategory(int catID)
        {
            Category category = new Category();
            category.CatID = catID;
            return category;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int CatID
        {
            get
            {
                return _CatID;
            }
            set
            {
                // The equality check makes assigning the same key a no-op, while each non-key
                // setter below reports a change on every assignment.
                if (_CatID != value)
                {
                    OnCatIDChanging(value);
                    ReportPropertyChanging("CatID");
                    _CatID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CatID");
                    OnCatIDChanged();
                }
            }
        }
        private int _CatID;
        partial void OnCatIDChanging(int value);
        partial void OnCatIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CatName
        {
            get
            {
                return _CatName;
            }
            set
            {
                OnCatNameChanging(value);
                ReportPropertyChanging("CatName");
                // Passing true allows null, so an unset name is stored as null rather than
                // rejected.
                _CatName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CatName");
                OnCatNameChanged();
            }
        }
        private string _CatName;
        partial void OnCatNameChanging(string value);
        partial void OnCatNameChanged();
    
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProjectGroup
        {
            get
            {
                return _ProjectGroup;
            }
            set
            {
                OnProjectGroupChanging(value);
                ReportPropertyChanging("ProjectGroup");
                // ProjectGroup is free text that allows null; nothing here checks it against any
                // list of projects.
                _ProjectGroup = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProjectGroup");
                OnProjectGroupChanged();
            }
        }
        private string _ProjectGroup;
        partial void OnProjectGroupChanging(string value);
        partial void OnProjectGroupChanged();

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_SubCategory_Category", "SubCategory")]
        public EntityCollection<SubCategory> SubCategories
        {
            get
            {
                // Returns the collection tied to FK_SubCategory_Category with SubCategory as the
                // target role. With lazy loading on in the owning context, its items can be
                // fetched from the database when first used.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubCategory>("HelpDeskModel.FK_SubCategory_Category", "SubCategory");
            }
            set
            {
                // Null is ignored, so assigning null cannot clear or replace the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubCategory>("HelpDeskModel.FK_SubCategory_Category", "SubCategory", value);
                }
            }
        }

        #endregion

    }
}

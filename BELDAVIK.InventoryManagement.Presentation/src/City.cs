/*
 * Holds one city record of the HelpDeskModel entity model: a key, a name, a nullable state number,
 * an active flag and a nullable area manager number. Each city links to at most one AreaManager.
 * The scalar setters notify the change tracker before and after writing, with partial hooks at
 * both ends. The AreaManager navigation property and AreaManager.Cities are the two ends of
 * FK_Cities_AreaManagers. Setting the reference here is therefore reflected in that manager's
 * collection through the RelationshipManager.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="City")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class City : EntityObject
    {
        /// <summary>
        /// Returns a new, unattached City carrying only its key. It must still be added to a
        /// context, for example through HelpDeskEntities.AddToCities, before it can be saved.
        /// </summary>
        public static City CreateCity(int cityID)
        {
            City city = new City();
            city.CityID = cityID;
            return city;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int CityID
        {
            get
            {
                return _CityID;
            }
            set
            {
                // Key changes are reported only when the value differs, so setting CityID to its
                // current value does nothing.
                if (_CityID != value)
                {
                    OnCityIDChanging(value);
                    ReportPropertyChanging("CityID");
                    _CityID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CityID");
                    OnCityIDChanged();
                }
            }
        }
        private int _CityID;
        partial void OnCityIDChanging(int value);
        partial void OnCityIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                OnCityNameChanging(value);
                ReportPropertyChanging("CityName");
                _CityName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CityName");
                OnCityNameChanged();
            }
        }
        private string _CityName;
        partial void OnCityNameChanging(string value);
        partial void OnCityNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> StateID
        {
            get
            {
                return _StateID;
            }
            set
            {
                OnStateIDChanging(value);
                ReportPropertyChanging("StateID");
                // StateID is a bare nullable number; this class has no navigation property for the
                // state it refers to.
                _StateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StateID");
                OnStateIDChanged();
            }
        }
        private Nullable<int> _StateID;
        partial void OnStateIDChanging(Nullable<int> value);
        partial void OnStateIDChanged();
    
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
        public Nullable<int> AMID
        {
            get
            {
                return _AMID;
            }
            set
            {
                OnAMIDChanging(value);
                ReportPropertyChanging("AMID");
                // AMID is kept as its own scalar. Nothing in this class changes it when the
                // AreaManager reference is set, so the two can disagree unless both are updated.
                _AMID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AMID");
                OnAMIDChanged();
            }
        }
        private Nullable<int> _AMID;
        partial void OnAMIDChanging(Nullable<int> value);
        partial void OnAMIDChanged();

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_Cities_AreaManagers", "AreaManager")]
        public AreaManager AreaManager
        {
            get
            {
                // Returns the related AreaManager, or null if there is none. On an attached entity
                // with lazy loading enabled, this read may query the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AreaManager>("HelpDeskModel.FK_Cities_AreaManagers", "AreaManager").Value;
            }
            // The assignment goes through the shared EntityReference, so relationship fixup also
            // adds this city to the new manager's Cities collection and removes it from the old
            // one's.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AreaManager>("HelpDeskModel.FK_Cities_AreaManagers", "AreaManager").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AreaManager> AreaManagerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AreaManager>("HelpDeskModel.FK_Cities_AreaManagers", "AreaManager");
            }
            set
            {
                // Null is ignored here and the existing reference object survives. To unlink a
                // manager, set AreaManager to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AreaManager>("HelpDeskModel.FK_Cities_AreaManagers", "AreaManager", value);
                }
            }
        }

        #endregion

    }
}

/*
 * Holds one area manager record of the HelpDeskModel entity model as an Entity Framework
 * EntityObject: an integer key, a name, nullable city and regional manager numbers, and an active
 * flag. Each scalar setter runs the same steps in order: a partial Changing hook,
 * ReportPropertyChanging, a check through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then a partial Changed hook. This lets the change tracker see both sides of each edit. The
 * navigation properties have no fields of their own. They go through the RelationshipManager,
 * which links the entity to one RegionalManager and to collections of City and ServiceTicket
 * entities.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="AreaManager")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AreaManager : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the required key set. AMName, CityID, RMID and
        /// IsActive stay null until they are assigned, so CreateAreaManager(7) gives AMID 7 and
        /// nothing else.
        /// </summary>
        public static AreaManager CreateAreaManager(int aMID)
        {
            AreaManager areaManager = new AreaManager();
            areaManager.AMID = aMID;
            return areaManager;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AMID
        {
            get
            {
                return _AMID;
            }
            set
            {
                // Only the key setter compares first, so assigning the current key raises no
                // notifications. The non-key setters below report a change on every assignment,
                // even when the value is the same.
                if (_AMID != value)
                {
                    // A partial method with no body elsewhere is removed together with its calls.
                    // These hooks do nothing unless another part of the class supplies them.
                    OnAMIDChanging(value);
                    // The change tracker expects Changing before the field is written and Changed
                    // after, for the same property name. The string must match the property name
                    // exactly.
                    ReportPropertyChanging("AMID");
                    _AMID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AMID");
                    OnAMIDChanged();
                }
            }
        }
        private int _AMID;
        partial void OnAMIDChanging(int value);
        partial void OnAMIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AMName
        {
            get
            {
                return _AMName;
            }
            set
            {
                OnAMNameChanging(value);
                ReportPropertyChanging("AMName");
                // The second argument, true, marks the string as nullable, so null is accepted and
                // stored as it is.
                _AMName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AMName");
                OnAMNameChanged();
            }
        }
        private string _AMName;
        partial void OnAMNameChanging(string value);
        partial void OnAMNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CityID
        {
            get
            {
                return _CityID;
            }
            set
            {
                OnCityIDChanging(value);
                ReportPropertyChanging("CityID");
                _CityID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CityID");
                OnCityIDChanged();
            }
        }
        private Nullable<int> _CityID;
        partial void OnCityIDChanging(Nullable<int> value);
        partial void OnCityIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> RMID
        {
            get
            {
                return _RMID;
            }
            set
            {
                OnRMIDChanging(value);
                ReportPropertyChanging("RMID");
                // RMID is stored as a plain nullable number. Nothing in this class updates it when
                // the RegionalManager reference below changes, so code that edits one should check
                // the other.
                _RMID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RMID");
                OnRMIDChanged();
            }
        }
        private Nullable<int> _RMID;
        partial void OnRMIDChanging(Nullable<int> value);
        partial void OnRMIDChanged();
    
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

        #region Navigation Properties
    
        /// <summary>
        /// XML and SOAP serializers skip this property, while DataMember keeps it for data contract
        /// serialization. IsReference on the class lets cycles such as AreaManager to City and back
        /// be written once instead of recursing.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_AreaManagers_RegionalManagers", "RegionalManager")]
        public RegionalManager RegionalManager
        {
            get
            {
                // Returns the related RegionalManager, or null when there is none. Because
                // HelpDeskEntities turns lazy loading on, reading this on an attached entity can
                // fetch the row from the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegionalManager>("HelpDeskModel.FK_AreaManagers_RegionalManagers", "RegionalManager").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegionalManager>("HelpDeskModel.FK_AreaManagers_RegionalManagers", "RegionalManager").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RegionalManager> RegionalManagerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegionalManager>("HelpDeskModel.FK_AreaManagers_RegionalManagers", "RegionalManager");
            }
            set
            {
                // A null assignment is ignored, so the existing reference object is kept rather
                // than cleared.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RegionalManager>("HelpDeskModel.FK_AreaManagers_RegionalManagers", "RegionalManager", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_Cities_AreaManagers", "City")]
        public EntityCollection<City> Cities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<City>("HelpDeskModel.FK_Cities_AreaManagers", "City");
            }
            set
            {
                // Assigning null leaves the current collection in place. A non-null collection is
                // attached to this end of FK_Cities_AreaManagers, whose other end is
                // City.AreaManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<City>("HelpDeskModel.FK_Cities_AreaManagers", "City", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HelpDeskModel", "FK_ServiceTickets_AreaManagers", "ServiceTicket")]
        public EntityCollection<ServiceTicket> ServiceTickets
        {
            get
            {
                // The collection is fetched from the RelationshipManager on each read rather than
                // held in a field. Adds and removes made through it therefore act on the
                // relationship directly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServiceTicket>("HelpDeskModel.FK_ServiceTickets_AreaManagers", "ServiceTicket");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServiceTicket>("HelpDeskModel.FK_ServiceTickets_AreaManagers", "ServiceTicket", value);
                }
            }
        }

        #endregion

    }
}

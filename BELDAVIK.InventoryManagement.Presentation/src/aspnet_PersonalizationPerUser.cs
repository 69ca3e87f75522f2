/*
 * Maps one row of the IMSModel entity aspnet_PersonalizationPerUser onto an Entity Framework
 * EntityObject, so the ObjectContext change tracker can load, track and save it. The scalar
 * setters all follow one pattern: announce the change, store the value through
 * StructuralObject.SetValidValue, then confirm the change. The Id key setter skips all three steps
 * when the value is unchanged. The two navigation members do not hold data themselves; they read
 * and write through the RelationshipManager that EntityObject provides. Each relationship name
 * here must match, character for character, the name used by the entity at the other end, such as
 * aspnet_Users.aspnet_PersonalizationPerUser.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="aspnet_PersonalizationPerUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class aspnet_PersonalizationPerUser : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new aspnet_PersonalizationPerUser object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="pageSettings">Initial value of the PageSettings property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static aspnet_PersonalizationPerUser Createaspnet_PersonalizationPerUser(global::System.Guid id, global::System.Byte[] pageSettings, global::System.DateTime lastUpdatedDate)
        {
            // The factory sets only the three non-nullable scalars; PathId, UserId and both
            // navigation ends stay null until assigned. It assigns through the public setters, not
            // the fields, so the setters' nullability checks run here too: a null pageSettings is
            // rejected just as it would be later.
            aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser = new aspnet_PersonalizationPerUser();
            aspnet_PersonalizationPerUser.Id = id;
            aspnet_PersonalizationPerUser.PageSettings = pageSettings;
            aspnet_PersonalizationPerUser.LastUpdatedDate = lastUpdatedDate;
            return aspnet_PersonalizationPerUser;
        }
        
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the entity key, so this setter only reports a change when the value really
                // differs. The framework refuses to let the key of a tracked entity change, and
                // the equality test keeps an assignment of the same value from ever reaching that
                // check.
                if (_Id != value)
                {
                    // The order matters: Changing must come before the field is overwritten and
                    // Changed after it. The change tracker reads the old value on the first call
                    // and the new value on the second, so swapping them or skipping either would
                    // leave the tracked state wrong.
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> PathId
        {
            get
            {
                return _PathId;
            }
            set
            {
                // Unlike the key, this nullable Guid has no equality guard, so every assignment
                // raises both notifications, even one that writes back the same value or null.
                ReportPropertyChanging("PathId");
                _PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PathId");
            }
        }
        private global::System.Nullable<global::System.Guid> _PathId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // A nullable Guid that follows the same unguarded pattern as PathId. The
                // aspnet_Users navigation below keeps its own relationship entry, and nothing in
                // this class copies one into the other.
                ReportPropertyChanging("UserId");
                _UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.Nullable<global::System.Guid> _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] PageSettings
        {
            get
            {
                // The byte array is read through StructuralObject.GetValidValue, the framework
                // accessor for binary values, rather than by returning the field directly as the
                // other getters do.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_PageSettings);
            }
            set
            {
                ReportPropertyChanging("PageSettings");
                // The false argument matches IsNullable=false in the attribute above, so
                // SetValidValue rejects a null array with an exception. An empty array is still
                // accepted.
                _PageSettings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PageSettings");
            }
        }
        private global::System.Byte[] _PageSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                // DateTime is a value type, so this overload of SetValidValue has no null case to
                // check and passes the value through.
                ReportPropertyChanging("LastUpdatedDate");
                _LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdatedDate");
            }
        }
        private global::System.DateTime _LastUpdatedDate;

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Pe__PathI__75A278F5", "aspnet_Paths")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Paths aspnet_Paths
        {
            get
            {
                // The related aspnet_Paths object is fetched from the RelationshipManager each
                // time it is read. Value is null when no related path is attached or loaded.
                // Setting Value changes the relationship in the context; it does not touch the
                // PathId scalar above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("IMSModel.FK__aspnet_Pe__PathI__75A278F5", "aspnet_Paths").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("IMSModel.FK__aspnet_Pe__PathI__75A278F5", "aspnet_Paths").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Paths> aspnet_PathsReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, so callers can load,
                // attach or inspect the relationship. It is hidden from designers by
                // Browsable(false).
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("IMSModel.FK__aspnet_Pe__PathI__75A278F5", "aspnet_Paths");
            }
            set
            {
                // A null reference is ignored, so this setter cannot clear the relationship;
                // assign null to aspnet_Paths for that. A non-null reference is handed to
                // InitializeRelatedReference, which is how serializers restore this
                // DataMember-marked property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Paths>("IMSModel.FK__aspnet_Pe__PathI__75A278F5", "aspnet_Paths", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Pe__UserI__76969D2E", "aspnet_Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Users aspnet_Users
        {
            get
            {
                // This uses the same relationship name as the aspnet_PersonalizationPerUser
                // collection on aspnet_Users, so the two are ends of one relationship. Assigning a
                // user here makes this row appear in that user's collection once both are tracked
                // by the same context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("IMSModel.FK__aspnet_Pe__UserI__76969D2E", "aspnet_Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("IMSModel.FK__aspnet_Pe__UserI__76969D2E", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Users> aspnet_UsersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("IMSModel.FK__aspnet_Pe__UserI__76969D2E", "aspnet_Users");
            }
            set
            {
                // As with the paths reference, a null value leaves the relationship untouched and
                // a non-null one becomes this entity's end of the users relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("IMSModel.FK__aspnet_Pe__UserI__76969D2E", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }

    #endregion

}

#pragma warning disable 1591

namespace BELDAVIK.InventoryManagement.Presentation
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="aspnet_Membership")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_Membership : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Membership object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="passwordFormat">Initial value of the PasswordFormat property.</param>
        /// <param name="passwordSalt">Initial value of the PasswordSalt property.</param>
        /// <param name="isApproved">Initial value of the IsApproved property.</param>
        /// <param name="isLockedOut">Initial value of the IsLockedOut property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="lastLoginDate">Initial value of the LastLoginDate property.</param>
        /// <param name="lastPasswordChangedDate">Initial value of the LastPasswordChangedDate property.</param>
        /// <param name="lastLockoutDate">Initial value of the LastLockoutDate property.</param>
        /// <param name="failedPasswordAttemptCount">Initial value of the FailedPasswordAttemptCount property.</param>
        /// <param name="failedPasswordAttemptWindowStart">Initial value of the FailedPasswordAttemptWindowStart property.</param>
        /// <param name="failedPasswordAnswerAttemptCount">Initial value of the FailedPasswordAnswerAttemptCount property.</param>
        /// <param name="failedPasswordAnswerAttemptWindowStart">Initial value of the FailedPasswordAnswerAttemptWindowStart property.</param>
        public static aspnet_Membership Createaspnet_Membership(global::System.Guid applicationId, global::System.Guid userId, global::System.String password, global::System.Int32 passwordFormat, global::System.String passwordSalt, global::System.Boolean isApproved, global::System.Boolean isLockedOut, global::System.DateTime createDate, global::System.DateTime lastLoginDate, global::System.DateTime lastPasswordChangedDate, global::System.DateTime lastLockoutDate, global::System.Int32 failedPasswordAttemptCount, global::System.DateTime failedPasswordAttemptWindowStart, global::System.Int32 failedPasswordAnswerAttemptCount, global::System.DateTime failedPasswordAnswerAttemptWindowStart)
        {
            // The factory sets every non-nullable scalar, so the new object passes each column's
            // null rule. Nullable columns such as Email, MobilePIN, PasswordQuestion,
            // PasswordAnswer and Comment stay null until they are set. Both navigation links also
            // stay empty; the ApplicationId and UserId set here are the foreign keys that link the
            // row to its application and user.
            aspnet_Membership aspnet_Membership = new aspnet_Membership();
            // ApplicationId is not part of the key. It is the foreign key behind the
            // aspnet_Applications navigation property below; for a tracked row Entity Framework
            // keeps the two in step.
            aspnet_Membership.ApplicationId = applicationId;
            // UserId is the entity key. Setting it here, before the object is attached to any
            // context, is the normal time to give it a value, because a tracked entity cannot take
            // a new key value later.
            aspnet_Membership.UserId = userId;
            // Password goes through a setter that passes false to SetValidValue, so a null
            // argument throws here and the factory returns nothing. An empty string passes the
            // null check and is stored as given.
            aspnet_Membership.Password = password;
            // The integer is stored unchanged; this class puts no range or meaning on
            // PasswordFormat values.
            aspnet_Membership.PasswordFormat = passwordFormat;
            // PasswordSalt has the same non-null rule as Password. The class does not link the two
            // values or compute either one, so the caller must supply them as a matching pair.
            aspnet_Membership.PasswordSalt = passwordSalt;
            // IsApproved and IsLockedOut are non-nullable booleans with no default here, so the
            // caller must state both explicitly when creating the row.
            aspnet_Membership.IsApproved = isApproved;
            aspnet_Membership.IsLockedOut = isLockedOut;
            // The DateTime setters add no checks, so any value, including default(DateTime), is
            // stored exactly as the caller passes it.
            aspnet_Membership.CreateDate = createDate;
            // LastLoginDate, LastPasswordChangedDate and LastLockoutDate are required even for a
            // user who has never logged in or been locked out. The caller must choose placeholder
            // dates for those cases.
            aspnet_Membership.LastLoginDate = lastLoginDate;
            aspnet_Membership.LastPasswordChangedDate = lastPasswordChangedDate;
            aspnet_Membership.LastLockoutDate = lastLockoutDate;
            // The attempt counters are plain Int32 values with no bound: zero, negative and large
            // values are all stored as given.
            aspnet_Membership.FailedPasswordAttemptCount = failedPasswordAttemptCount;
            // Each window start is independent of its counter. The class never resets or advances
            // either one when the other changes.
            aspnet_Membership.FailedPasswordAttemptWindowStart = failedPasswordAttemptWindowStart;
            aspnet_Membership.FailedPasswordAnswerAttemptCount = failedPasswordAnswerAttemptCount;
            aspnet_Membership.FailedPasswordAnswerAttemptWindowStart = failedPasswordAnswerAttemptWindowStart;
            // The returned object is not tracked by any context. The change reports made while
            // filling it reach only PropertyChanging and PropertyChanged handlers, not a state
            // manager, until the object is added to or attached to a context.
            return aspnet_Membership;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid ApplicationId
        {
            // Returns the backing field directly, with no validation on read.
            get
            {
                return _ApplicationId;
            }
            // Unlike the key setter for UserId, this setter has no equality check, so it reports a
            // change on every assignment, even when the new Guid equals the old one.
            set
            {
                // The Changing report must come before the field write so a tracker can still see
                // the original value. The Changed report after the write lets it record the
                // property as modified.
                this.ReportPropertyChanging("ApplicationId");
                // For a Guid, SetValidValue has no null case to check and returns the value it
                // receives, so the call only keeps the same pattern the reference-type setters
                // use.
                this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// Because the class is [Serializable], binary serialization writes this field directly.
        /// DataContract serialization reads and writes through the DataMember property instead.
        /// </summary>
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UserId
        {
            // Returns the stored key value, with no lookup through the context.
            get
            {
                return _UserId;
            }
            // This is a key setter, so it does more than the plain scalar setters.
            set
            {
                // Entity Framework rejects a key change on an attached entity at the
                // ReportPropertyChanging call. Skipping the reports when the value is equal means
                // assigning the current key again is a silent no-op instead of an error.
                if (_UserId != value)
                {
                    // The change is reported only when the value actually differs, so a real key
                    // change on a tracked entity fails here, before the field is touched.
                    this.ReportPropertyChanging("UserId");
                    // For a Guid, SetValidValue returns its argument, so the write simply replaces
                    // the stored key.
                    this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        /// <summary>
        /// Holds the key. For a tracked object it must stay fixed after attachment; the setter
        /// guard above only allows equal reassignments.
        /// </summary>
        private global::System.Guid _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Password
        {
            // Returns the stored string as it is. The class applies no transformation on read or
            // write.
            get
            {
                return _Password;
            }
            set
            {
                this.ReportPropertyChanging("Password");
                // Passing false marks the value as non-nullable, so a null assignment throws
                // before the field changes. The Changing report has already been raised by then,
                // with no Changed report after it.
                this._Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }
        /// <summary>
        /// Backing field for Password. It is null only on a new object that has not had the
        /// property set.
        /// </summary>
        private global::System.String _Password;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PasswordFormat
        {
            // Reads the stored integer with no conversion.
            get
            {
                return _PasswordFormat;
            }
            set
            {
                this.ReportPropertyChanging("PasswordFormat");
                // The int overload of SetValidValue has no null case and returns the value
                // unchanged.
                this._PasswordFormat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PasswordFormat");
            }
        }
        /// <summary>
        /// Zero until it is set, because the factory or a serializer is what gives it a value.
        /// </summary>
        private global::System.Int32 _PasswordFormat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PasswordSalt
        {
            // Returns the salt string exactly as it was stored.
            get
            {
                return _PasswordSalt;
            }
            set
            {
                this.ReportPropertyChanging("PasswordSalt");
                // A null salt is rejected the same way as a null Password, through the false
                // nullability flag.
                this._PasswordSalt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PasswordSalt");
            }
        }
        /// <summary>
        /// Backing field for PasswordSalt, written only through its setter or by serialization.
        /// </summary>
        private global::System.String _PasswordSalt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MobilePIN
        {
            // Returns null when the column has no value; callers must handle that case.
            get
            {
                return _MobilePIN;
            }
            set
            {
                this.ReportPropertyChanging("MobilePIN");
                // Passing true allows null, so clearing MobilePIN is done by assigning null. Null
                // is stored and reported like any other value.
                this._MobilePIN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobilePIN");
            }
        }
        /// <summary>
        /// Left null by the factory, which does not set nullable columns.
        /// </summary>
        private global::System.String _MobilePIN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Email
        {
            // May return null, because Email is nullable and the factory never sets it.
            get
            {
                return _Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                // Email accepts null. No format or length check happens in this class; any string
                // is stored as given.
                this._Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        /// <summary>
        /// Backing field for Email, which the factory leaves null.
        /// </summary>
        private global::System.String _Email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LoweredEmail
        {
            // Returns whatever was last assigned. It is not computed from Email on read.
            get
            {
                return _LoweredEmail;
            }
            set
            {
                this.ReportPropertyChanging("LoweredEmail");
                // LoweredEmail is set on its own and is never derived from Email here. Code that
                // changes Email must update LoweredEmail itself if the two are to stay in step.
                this._LoweredEmail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LoweredEmail");
            }
        }
        /// <summary>
        /// Backing field for LoweredEmail; it starts as null.
        /// </summary>
        private global::System.String _LoweredEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PasswordQuestion
        {
            // Returns the stored question, or null when none is set.
            get
            {
                return _PasswordQuestion;
            }
            set
            {
                this.ReportPropertyChanging("PasswordQuestion");
                // A null question is accepted, so the property can be cleared by assigning null.
                this._PasswordQuestion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PasswordQuestion");
            }
        }
        /// <summary>
        /// Backing field for PasswordQuestion.
        /// </summary>
        private global::System.String _PasswordQuestion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PasswordAnswer
        {
            // Returns the stored answer string unchanged.
            get
            {
                return _PasswordAnswer;
            }
            set
            {
                this.ReportPropertyChanging("PasswordAnswer");
                // The answer is stored exactly as assigned and may be null. The class does not tie
                // it to PasswordQuestion, so one can be set without the other.
                this._PasswordAnswer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PasswordAnswer");
            }
        }
        /// <summary>
        /// Backing field for PasswordAnswer.
        /// </summary>
        private global::System.String _PasswordAnswer;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsApproved
        {
            // Reads the stored flag; false is also the value a new object has before the factory
            // sets it.
            get
            {
                return _IsApproved;
            }
            set
            {
                this.ReportPropertyChanging("IsApproved");
                // The boolean is stored as is; changing it does not touch any other property.
                this._IsApproved = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsApproved");
            }
        }
        /// <summary>
        /// Backing field for IsApproved.
        /// </summary>
        private global::System.Boolean _IsApproved;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsLockedOut
        {
            // Returns the stored lockout flag without checking any dates or counters.
            get
            {
                return _IsLockedOut;
            }
            set
            {
                this.ReportPropertyChanging("IsLockedOut");
                // Setting IsLockedOut does not change LastLockoutDate or reset the failure
                // counters. Each of those must be written separately.
                this._IsLockedOut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsLockedOut");
            }
        }
        /// <summary>
        /// Backing field for IsLockedOut.
        /// </summary>
        private global::System.Boolean _IsLockedOut;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            // Returns the stored creation date with no time-zone conversion.
            get
            {
                return _CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                // CreateDate is not a key, so it can be changed after attachment like any other
                // scalar. Each write is reported as a change.
                this._CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        /// <summary>
        /// Backing field for CreateDate.
        /// </summary>
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastLoginDate
        {
            // Returns the stored value; nothing here updates it on a login.
            get
            {
                return _LastLoginDate;
            }
            set
            {
                this.ReportPropertyChanging("LastLoginDate");
                // The setter only stores and reports the value. Recording a login requires an
                // explicit assignment.
                this._LastLoginDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastLoginDate");
            }
        }
        /// <summary>
        /// Backing field for LastLoginDate.
        /// </summary>
        private global::System.DateTime _LastLoginDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastPasswordChangedDate
        {
            // Returns the stored date as is.
            get
            {
                return _LastPasswordChangedDate;
            }
            set
            {
                this.ReportPropertyChanging("LastPasswordChangedDate");
                // Changing Password does not update this date, so code that changes the password
                // must set it too.
                this._LastPasswordChangedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastPasswordChangedDate");
            }
        }
        /// <summary>
        /// Backing field for LastPasswordChangedDate.
        /// </summary>
        private global::System.DateTime _LastPasswordChangedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastLockoutDate
        {
            // Returns the stored date even when IsLockedOut is false.
            get
            {
                return _LastLockoutDate;
            }
            set
            {
                this.ReportPropertyChanging("LastLockoutDate");
                // The date is stored as given; the class does not check it against IsLockedOut.
                this._LastLockoutDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastLockoutDate");
            }
        }
        /// <summary>
        /// Backing field for LastLockoutDate.
        /// </summary>
        private global::System.DateTime _LastLockoutDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 FailedPasswordAttemptCount
        {
            // Returns the stored counter; nothing here counts attempts.
            get
            {
                return _FailedPasswordAttemptCount;
            }
            set
            {
                this.ReportPropertyChanging("FailedPasswordAttemptCount");
                // The class holds no increment or limit logic. Any count, including a reset to
                // zero, comes from outside through this setter.
                this._FailedPasswordAttemptCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FailedPasswordAttemptCount");
            }
        }
        /// <summary>
        /// Backing field for FailedPasswordAttemptCount.
        /// </summary>
        private global::System.Int32 _FailedPasswordAttemptCount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime FailedPasswordAttemptWindowStart
        {
            // Returns the stored window start, which is independent of the counter.
            get
            {
                return _FailedPasswordAttemptWindowStart;
            }
            set
            {
                this.ReportPropertyChanging("FailedPasswordAttemptWindowStart");
                // Stored as given. Resetting the counter does not move this date, and moving this
                // date does not reset the counter.
                this._FailedPasswordAttemptWindowStart = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FailedPasswordAttemptWindowStart");
            }
        }
        /// <summary>
        /// Backing field for FailedPasswordAttemptWindowStart.
        /// </summary>
        private global::System.DateTime _FailedPasswordAttemptWindowStart;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 FailedPasswordAnswerAttemptCount
        {
            // Returns the stored answer-failure counter.
            get
            {
                return _FailedPasswordAnswerAttemptCount;
            }
            set
            {
                this.ReportPropertyChanging("FailedPasswordAnswerAttemptCount");
                // Works like FailedPasswordAttemptCount but is stored separately, so the two
                // counters never affect each other here.
                this._FailedPasswordAnswerAttemptCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FailedPasswordAnswerAttemptCount");
            }
        }
        /// <summary>
        /// Backing field for FailedPasswordAnswerAttemptCount.
        /// </summary>
        private global::System.Int32 _FailedPasswordAnswerAttemptCount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime FailedPasswordAnswerAttemptWindowStart
        {
            // Returns the stored answer-window start.
            get
            {
                return _FailedPasswordAnswerAttemptWindowStart;
            }
            set
            {
                this.ReportPropertyChanging("FailedPasswordAnswerAttemptWindowStart");
                // Stored without checks and kept apart from the password-attempt window.
                this._FailedPasswordAnswerAttemptWindowStart = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FailedPasswordAnswerAttemptWindowStart");
            }
        }
        /// <summary>
        /// Backing field for FailedPasswordAnswerAttemptWindowStart.
        /// </summary>
        private global::System.DateTime _FailedPasswordAnswerAttemptWindowStart;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            // May return null, since Comment is nullable and not set by the factory.
            get
            {
                return _Comment;
            }
            set
            {
                this.ReportPropertyChanging("Comment");
                // Null is allowed, and the text is stored without any length check in this class.
                this._Comment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Comment");
            }
        }
        /// <summary>
        /// Backing field for Comment.
        /// </summary>
        private global::System.String _Comment;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Me__Appli__3A81B327", "aspnet_Applications")]
        public aspnet_Applications aspnet_Applications
        {
            // Each read looks up the reference by relationship name and role. Those strings must
            // match the model's names exactly, or the lookup fails.
            get
            {
                // Value is null when the related application has not been loaded into the context,
                // so a null here does not prove the row has no application.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("IMSModel.FK__aspnet_Me__Appli__3A81B327", "aspnet_Applications").Value;
            }
            // Assigning an object links this row to it, and assigning null removes the link. The
            // XmlIgnore and SoapIgnore attributes keep the related object out of XML and SOAP
            // output, while DataMember keeps it in DataContract output.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("IMSModel.FK__aspnet_Me__Appli__3A81B327", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Applications> aspnet_ApplicationsReference
        {
            // Returns the EntityReference itself rather than the related object. Callers use it to
            // check whether the relationship is loaded, to load it on demand, or to work with its
            // EntityKey without the related object.
            get
            {
                // This uses the same relationship and role strings as aspnet_Applications above,
                // so both properties act on one shared reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("IMSModel.FK__aspnet_Me__Appli__3A81B327", "aspnet_Applications");
            }
            // This setter exists so a serializer can hand back a reference object; ordinary code
            // sets the aspnet_Applications property instead.
            set
            {
                // A null value is ignored, so the existing reference stays in place. A non-null
                // one is registered through InitializeRelatedReference instead of replacing the
                // related object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Applications>("IMSModel.FK__aspnet_Me__Appli__3A81B327", "aspnet_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Me__UserI__3B75D760", "aspnet_Users")]
        public aspnet_Users aspnet_Users
        {
            // This uses a separate relationship from the application link, so the user and
            // application references are tracked independently.
            get
            {
                // Null when the related user is not loaded. UserId still holds the key value even
                // then.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("IMSModel.FK__aspnet_Me__UserI__3B75D760", "aspnet_Users").Value;
            }
            // Assigning a user links the row to it, and null removes the link. On a tracked row
            // this interacts with UserId, which is also this entity's key.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("IMSModel.FK__aspnet_Me__UserI__3B75D760", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Users> aspnet_UsersReference
        {
            // Exposes the user EntityReference for loading and key inspection. Browsable(false)
            // hides it from designer property grids.
            get
            {
                // This uses the same relationship and role strings as aspnet_Users, so both
                // properties see the same reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("IMSModel.FK__aspnet_Me__UserI__3B75D760", "aspnet_Users");
            }
            // This setter is for serializers that restore the reference object; it does not change
            // which user is related.
            set
            {
                // As with the application reference, a null value is ignored and the current
                // reference is kept.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("IMSModel.FK__aspnet_Me__UserI__3B75D760", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="aspnet_Paths")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_Paths : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Paths object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="path">Initial value of the Path property.</param>
        /// <param name="loweredPath">Initial value of the LoweredPath property.</param>
        public static aspnet_Paths Createaspnet_Paths(global::System.Guid applicationId, global::System.Guid pathId, global::System.String path, global::System.String loweredPath)
        {
            // The factory assigns all four non-nullable scalars through their setters, so a null
            // path or lowered path throws before the object is returned. The navigation links stay
            // empty.
            aspnet_Paths aspnet_Paths = new aspnet_Paths();
            // ApplicationId is not part of this entity's key; PathId alone identifies the row.
            aspnet_Paths.ApplicationId = applicationId;
            // PathId is the key. It also has to be the value the personalization row carries,
            // because that row is keyed by the same PathId.
            aspnet_Paths.PathId = pathId;
            // Path and LoweredPath are separate arguments. The factory does not derive one from
            // the other.
            aspnet_Paths.Path = path;
            aspnet_Paths.LoweredPath = loweredPath;
            // Returns a detached object. Its change reports so far reach only event handlers.
            return aspnet_Paths;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid ApplicationId
        {
            // Returns the stored application id.
            get
            {
                return _ApplicationId;
            }
            // This setter has no equality guard, so each assignment is reported even when the
            // value is unchanged.
            set
            {
                // The Changing report comes before the write so the original value can still be
                // captured.
                this.ReportPropertyChanging("ApplicationId");
                this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // The Changed report follows the write, so handlers and a tracker see the new
                // value.
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// Backing field for ApplicationId in aspnet_Paths.
        /// </summary>
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid PathId
        {
            // Returns the key value for this path.
            get
            {
                return _PathId;
            }
            // This key setter repeats the guarded pattern used by UserId.
            set
            {
                // The guard skips the change reports when the value is equal. That stops
                // reassignment of the same key on an attached object from being treated as a
                // forbidden key change.
                if (_PathId != value)
                {
                    // The change is reported only when the value really differs; on a tracked
                    // entity this is where a key change is rejected.
                    this.ReportPropertyChanging("PathId");
                    this._PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Raised only after the new key is stored.
                    this.ReportPropertyChanged("PathId");
                }
            }
        }
        /// <summary>
        /// Backing field for PathId, the key of this entity.
        /// </summary>
        private global::System.Guid _PathId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Path
        {
            // Returns the path string exactly as it was stored.
            get
            {
                return _Path;
            }
            set
            {
                this.ReportPropertyChanging("Path");
                // False means a null Path throws. Empty strings are accepted because only null is
                // checked.
                this._Path = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Path");
            }
        }
        /// <summary>
        /// Backing field for Path.
        /// </summary>
        private global::System.String _Path;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LoweredPath
        {
            // Returns the stored value; it is not computed from Path.
            get
            {
                return _LoweredPath;
            }
            set
            {
                this.ReportPropertyChanging("LoweredPath");
                // LoweredPath is also non-nullable, and it is written independently of Path. Code
                // that changes one must keep the other consistent itself.
                this._LoweredPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredPath");
            }
        }
        /// <summary>
        /// Backing field for LoweredPath.
        /// </summary>
        private global::System.String _LoweredPath;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Applications")]
        public aspnet_Applications aspnet_Applications
        {
            // Returns the owning application only if it is loaded or attached; otherwise null.
            get
            {
                // This relationship name differs from the membership one, so paths and membership
                // rows link to applications through separate associations.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("IMSModel.FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Applications").Value;
            }
            // Assigning null detaches the path from its application in the object graph.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("IMSModel.FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Applications> aspnet_ApplicationsReference
        {
            // Exposes the EntityReference for the application so callers can load it or read its
            // key.
            get
            {
                // This uses the same relationship and role as aspnet_Applications, so it acts on
                // the same reference object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("IMSModel.FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Applications");
            }
            // This setter is meant for restoring a serialized reference.
            set
            {
                // A null value is ignored. Non-null references are registered once through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Applications>("IMSModel.FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Pe__PathI__71D1E811", "aspnet_PersonalizationAllUsers")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers
        {
            // This is a single reference, and aspnet_PersonalizationAllUsers has a single
            // reference back through the same relationship, so a path links to at most one
            // all-users settings row.
            get
            {
                // Null means no all-users settings row is loaded for this path.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationAllUsers>("IMSModel.FK__aspnet_Pe__PathI__71D1E811", "aspnet_PersonalizationAllUsers").Value;
            }
            // Assigning here changes the same association that
            // aspnet_PersonalizationAllUsers.aspnet_Paths reads, so the other end sees the change
            // too.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationAllUsers>("IMSModel.FK__aspnet_Pe__PathI__71D1E811", "aspnet_PersonalizationAllUsers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsersReference
        {
            // Gives access to the EntityReference for loading or checking the linked settings row.
            get
            {
                // This uses the same relationship and role strings as the property above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationAllUsers>("IMSModel.FK__aspnet_Pe__PathI__71D1E811", "aspnet_PersonalizationAllUsers");
            }
            // This setter is used when a serialized reference object is handed back.
            set
            {
                // Null input leaves the current reference unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationAllUsers>("IMSModel.FK__aspnet_Pe__PathI__71D1E811", "aspnet_PersonalizationAllUsers", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Pe__PathI__75A278F5", "aspnet_PersonalizationPerUser")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            // The per-user settings are a collection also keyed by PathId, through their own
            // relationship, FK__aspnet_Pe__PathI__75A278F5.
            // The getter always returns a collection object, which is empty when nothing is
            // loaded, never null.
            get
            {
                // The collection is always the same one the RelationshipManager holds for this
                // relationship, so adding to or removing from it changes the links directly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationPerUser>("IMSModel.FK__aspnet_Pe__PathI__75A278F5", "aspnet_PersonalizationPerUser");
            }
            // This setter is for handing in a collection object during deserialization, not for
            // replacing the set of related rows.
            set
            {
                // A null collection is ignored. A non-null one is registered through
                // InitializeRelatedCollection rather than being copied item by item here.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BELDAVIK.InventoryManagement.Presentation.aspnet_PersonalizationPerUser>("IMSModel.FK__aspnet_Pe__PathI__75A278F5", "aspnet_PersonalizationPerUser", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="aspnet_PersonalizationAllUsers")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_PersonalizationAllUsers : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_PersonalizationAllUsers object.
        /// </summary>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="pageSettings">Initial value of the PageSettings property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static aspnet_PersonalizationAllUsers Createaspnet_PersonalizationAllUsers(global::System.Guid pathId, global::System.Byte[] pageSettings, global::System.DateTime lastUpdatedDate)
        {
            // All three values are required: PathId is the key, PageSettings rejects null, and
            // LastUpdatedDate is a non-nullable DateTime.
            aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers = new aspnet_PersonalizationAllUsers();
            // PathId is both this row's key and its link to aspnet_Paths, so it should equal the
            // PathId of the path it belongs to.
            aspnet_PersonalizationAllUsers.PathId = pathId;
            // A null array throws in the setter. An empty array passes, because only null is
            // checked.
            aspnet_PersonalizationAllUsers.PageSettings = pageSettings;
            aspnet_PersonalizationAllUsers.LastUpdatedDate = lastUpdatedDate;
            // Returns a detached object whose aspnet_Paths link is still empty.
            return aspnet_PersonalizationAllUsers;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PathId
        {
            // Returns the key, which also identifies the related path.
            get
            {
                return _PathId;
            }
            // This key setter uses the same guarded pattern as the other keys.
            set
            {
                // The equality guard lets the same key be reassigned without reporting a change,
                // which matters once the entity is attached.
                if (_PathId != value)
                {
                    // The change is reported only when the key value actually differs.
                    this.ReportPropertyChanging("PathId");
                    this._PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Raised after the new key is stored.
                    this.ReportPropertyChanged("PathId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key.
        /// </summary>
        private global::System.Guid _PathId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] PageSettings
        {
            // Unlike the other getters, this one does not return the field directly.
            get
            {
                // The array is read through StructuralObject.GetValidValue. Editing the elements
                // of an array never calls the setter, so it reports no change; to record an
                // update, assign a new array.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_PageSettings);
            }
            // Only assignment of a whole array reaches the change reports.
            set
            {
                this.ReportPropertyChanging("PageSettings");
                // The false flag makes null an error, so a settings row always holds an array,
                // which may be empty.
                this._PageSettings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PageSettings");
            }
        }
        /// <summary>
        /// Backing field for the settings bytes, which this class never interprets.
        /// </summary>
        private global::System.Byte[] _PageSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            // Returns the stored date.
            get
            {
                return _LastUpdatedDate;
            }
            // This is a plain setter; nothing else writes LastUpdatedDate.
            set
            {
                this.ReportPropertyChanging("LastUpdatedDate");
                // Changing PageSettings does not refresh this date. Code that updates the settings
                // has to set it as well.
                this._LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdatedDate");
            }
        }
        /// <summary>
        /// Backing field for LastUpdatedDate.
        /// </summary>
        private global::System.DateTime _LastUpdatedDate;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Pe__PathI__71D1E811", "aspnet_Paths")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::BELDAVIK.InventoryManagement.Presentation.aspnet_Paths aspnet_Paths
        {
            // This is the other end of the path link, and it uses the same relationship name as
            // aspnet_Paths.aspnet_PersonalizationAllUsers.
            get
            {
                // Null when the owning path is not loaded, even though PathId already holds its
                // key.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_Paths>("IMSModel.FK__aspnet_Pe__PathI__71D1E811", "aspnet_Paths").Value;
            }
            // Assigning a path links this row to it through the shared relationship. Null removes
            // the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_Paths>("IMSModel.FK__aspnet_Pe__PathI__71D1E811", "aspnet_Paths").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_Paths> aspnet_PathsReference
        {
            // Exposes the EntityReference to the owning path for loading or key access.
            get
            {
                // This uses the same relationship and role strings as aspnet_Paths above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_Paths>("IMSModel.FK__aspnet_Pe__PathI__71D1E811", "aspnet_Paths");
            }
            // This setter is used to restore a serialized reference object.
            set
            {
                // Null is ignored, so a missing reference in the input never clears the current
                // one.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BELDAVIK.InventoryManagement.Presentation.aspnet_Paths>("IMSModel.FK__aspnet_Pe__PathI__71D1E811", "aspnet_Paths", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
#pragma warning restore 1591

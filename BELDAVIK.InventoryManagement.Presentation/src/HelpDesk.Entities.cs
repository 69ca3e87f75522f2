#pragma warning disable 1591

using System;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using BELDAVIK.InventoryManagement.Presentation;

[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_AreaManagers_RegionalManagers", "RegionalManager", RelationshipMultiplicity.ZeroOrOne, typeof(RegionalManager), "AreaManager", RelationshipMultiplicity.Many, typeof(AreaManager), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_Cities_AreaManagers", "AreaManager", RelationshipMultiplicity.ZeroOrOne, typeof(AreaManager), "City", RelationshipMultiplicity.Many, typeof(City), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_ServiceTickets_AreaManagers", "AreaManager", RelationshipMultiplicity.ZeroOrOne, typeof(AreaManager), "ServiceTicket", RelationshipMultiplicity.Many, typeof(ServiceTicket), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_SubCategory_Category", "Category", RelationshipMultiplicity.ZeroOrOne, typeof(Category), "SubCategory", RelationshipMultiplicity.Many, typeof(SubCategory), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_ServiceTickets_Projects", "Project", RelationshipMultiplicity.ZeroOrOne, typeof(Project), "ServiceTicket", RelationshipMultiplicity.Many, typeof(ServiceTicket), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_ServiceTickets_Status", "Status", RelationshipMultiplicity.ZeroOrOne, typeof(Status), "ServiceTicket", RelationshipMultiplicity.Many, typeof(ServiceTicket), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_ServiceTickets_TicketHistory", "TicketHistory", RelationshipMultiplicity.ZeroOrOne, typeof(TicketHistory), "ServiceTicket", RelationshipMultiplicity.Many, typeof(ServiceTicket), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_ServiceTickets_TicketPartRequired", "TicketPartRequired", RelationshipMultiplicity.ZeroOrOne, typeof(TicketPartRequired), "ServiceTicket", RelationshipMultiplicity.Many, typeof(ServiceTicket), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_ServiceTickets_TicketRemoteSupport", "TicketRemoteSupport", RelationshipMultiplicity.ZeroOrOne, typeof(TicketRemoteSupport), "ServiceTicket", RelationshipMultiplicity.Many, typeof(ServiceTicket), true)]
[assembly: EdmRelationshipAttribute("HelpDeskModel", "FK_ServiceTickets_TicketStandbyProvided", "TicketStandbyProvided", RelationshipMultiplicity.ZeroOrOne, typeof(TicketStandbyProvided), "ServiceTicket", RelationshipMultiplicity.Many, typeof(ServiceTicket), true)]

namespace BELDAVIK.InventoryManagement.Presentation
{
    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="CoreCompany")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CoreCompany : EntityObject
    {
        /// <summary>
        /// Returns a new, detached CoreCompany with only the key set, so CompanyName stays null
        /// until assigned. The assignment goes through the CompanyID setter. CreateCoreCompany(7)
        /// therefore raises the change notifications once (0 to 7), while CreateCoreCompany(0)
        /// equals the field's default and skips them.
        /// </summary>
        public static CoreCompany CreateCoreCompany(int companyID)
        {
            CoreCompany coreCompany = new CoreCompany();
            coreCompany.CompanyID = companyID;
            return coreCompany;
        }

        /// <summary>
        /// EntityKeyProperty=true makes CompanyID the identity the context uses to tell CoreCompany
        /// instances apart. IsNullable=false matches the non-nullable int, and DataMember includes
        /// the value in data-contract serialization.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int CompanyID
        {
            get
            {
                return _CompanyID;
            }
            set
            {
                // Equality guard: assigning 7 over 7 raises nothing, so re-setting an unchanged
                // key on a tracked entity is harmless. A real change goes through
                // ReportPropertyChanging, where Entity Framework refuses key edits on entities it
                // already tracks as existing.
                if (_CompanyID != value)
                {
                    // The Changing hook runs before anything is reported, so an implementation
                    // still sees the old value in _CompanyID and can throw to abort the assignment
                    // with nothing changed.
                    OnCompanyIDChanging(value);
                    ReportPropertyChanging("CompanyID");
                    // SetValidValue on a non-nullable int returns the argument unchanged, so the
                    // field receives exactly the value passed in.
                    _CompanyID = StructuralObject.SetValidValue(value);
                    // Reported only after the field is written, so listeners and the state manager
                    // read the new value when PropertyChanged fires.
                    ReportPropertyChanged("CompanyID");
                    OnCompanyIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field. Writing it directly bypasses both reports, so a tracking context would
        /// never see the change.
        /// </summary>
        private int _CompanyID;
        /// <summary>
        /// Partial method declarations. With no implementing half, the compiler removes the
        /// declarations and every call to them, including evaluation of the argument.
        /// </summary>
        partial void OnCompanyIDChanging(int value);
        partial void OnCompanyIDChanged();

        /// <summary>
        /// Non-key scalar. IsNullable=true lets the column hold null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                // There is no equality check here: assigning the same name again still runs the
                // whole notification sequence.
                OnCompanyNameChanging(value);
                ReportPropertyChanging("CompanyName");
                // The true argument tells SetValidValue that null is allowed, so null is stored
                // instead of raising a constraint exception. Non-null strings are kept as given.
                _CompanyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyName");
                OnCompanyNameChanged();
            }
        }
        private string _CompanyName;
        partial void OnCompanyNameChanging(string value);
        partial void OnCompanyNameChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="Make")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Make : EntityObject
    {
        /// <summary>
        /// Make declares only its int key. CreateMake(3) returns an object with MakeID 3 that is
        /// tracked only after it is added or attached to a context.
        /// </summary>
        public static Make CreateMake(int makeID)
        {
            Make make = new Make();
            make.MakeID = makeID;
            return make;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MakeID
        {
            get
            {
                return _MakeID;
            }
            set
            {
                // A change from 3 to 4 runs the Changing and Changed hooks for MakeID; 3 to 3 does
                // nothing.
                if (_MakeID != value)
                {
                    OnMakeIDChanging(value);
                    ReportPropertyChanging("MakeID");
                    _MakeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MakeID");
                    OnMakeIDChanged();
                }
            }
        }
        private int _MakeID;
        partial void OnMakeIDChanging(int value);
        partial void OnMakeIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="Model")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Model : EntityObject
    {
        /// <summary>
        /// Model has the same single-key shape as Make, and the factory's assignment is reported
        /// like any other key change.
        /// </summary>
        public static Model CreateModel(int modelID)
        {
            Model model = new Model();
            model.ModelID = modelID;
            return model;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ModelID
        {
            get
            {
                return _ModelID;
            }
            set
            {
                if (_ModelID != value)
                {
                    OnModelIDChanging(value);
                    ReportPropertyChanging("ModelID");
                    _ModelID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ModelID");
                    OnModelIDChanged();
                }
            }
        }
        private int _ModelID;
        partial void OnModelIDChanging(int value);
        partial void OnModelIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="ProblemCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProblemCategory : EntityObject
    {
        /// <summary>
        /// Only the ProblemCategoryID key is declared. Two instances with equal IDs map to the same
        /// entity key and cannot both be attached to one context.
        /// </summary>
        public static ProblemCategory CreateProblemCategory(int problemCategoryID)
        {
            ProblemCategory problemCategory = new ProblemCategory();
            problemCategory.ProblemCategoryID = problemCategoryID;
            return problemCategory;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProblemCategoryID
        {
            get
            {
                return _ProblemCategoryID;
            }
            set
            {
                if (_ProblemCategoryID != value)
                {
                    OnProblemCategoryIDChanging(value);
                    ReportPropertyChanging("ProblemCategoryID");
                    _ProblemCategoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProblemCategoryID");
                    OnProblemCategoryIDChanged();
                }
            }
        }
        private int _ProblemCategoryID;
        partial void OnProblemCategoryIDChanging(int value);
        partial void OnProblemCategoryIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="Project")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Project : EntityObject
    {
        /// <summary>
        /// Project is the ZeroOrOne end of FK_ServiceTickets_Projects: a ServiceTicket refers to no
        /// project or one, and one Project can be referenced by many tickets.
        /// </summary>
        public static Project CreateProject(int projectID)
        {
            Project project = new Project();
            project.ProjectID = projectID;
            return project;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProjectID
        {
            get
            {
                return _ProjectID;
            }
            set
            {
                if (_ProjectID != value)
                {
                    OnProjectIDChanging(value);
                    ReportPropertyChanging("ProjectID");
                    _ProjectID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProjectID");
                    OnProjectIDChanged();
                }
            }
        }
        private int _ProjectID;
        partial void OnProjectIDChanging(int value);
        partial void OnProjectIDChanged();

        /// <summary>
        /// Unlike ProjectID, this setter reports even when the name is unchanged, so setting
        /// "Alpha" over "Alpha" still fires both hooks and both reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProjectName
        {
            get
            {
                return _ProjectName;
            }
            set
            {
                OnProjectNameChanging(value);
                ReportPropertyChanging("ProjectName");
                _ProjectName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProjectName");
                OnProjectNameChanged();
            }
        }
        private string _ProjectName;
        partial void OnProjectNameChanging(string value);
        partial void OnProjectNameChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="ProjectManager")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProjectManager : EntityObject
    {
        /// <summary>
        /// ProjectManager declares only its int key, and none of the association attributes above
        /// lists it as an end.
        /// </summary>
        public static ProjectManager CreateProjectManager(int projectManagerID)
        {
            ProjectManager projectManager = new ProjectManager();
            projectManager.ProjectManagerID = projectManagerID;
            return projectManager;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProjectManagerID
        {
            get
            {
                return _ProjectManagerID;
            }
            set
            {
                if (_ProjectManagerID != value)
                {
                    OnProjectManagerIDChanging(value);
                    ReportPropertyChanging("ProjectManagerID");
                    _ProjectManagerID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProjectManagerID");
                    OnProjectManagerIDChanged();
                }
            }
        }
        private int _ProjectManagerID;
        partial void OnProjectManagerIDChanging(int value);
        partial void OnProjectManagerIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="RegionalManager")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RegionalManager : EntityObject
    {
        /// <summary>
        /// RegionalManager is the ZeroOrOne end of FK_AreaManagers_RegionalManagers: an AreaManager
        /// links to at most one of these, while one can be linked from many AreaManager rows. The
        /// rMID argument becomes the RMID key.
        /// </summary>
        public static RegionalManager CreateRegionalManager(int rMID)
        {
            RegionalManager regionalManager = new RegionalManager();
            regionalManager.RMID = rMID;
            return regionalManager;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int RMID
        {
            get
            {
                return _RMID;
            }
            set
            {
                if (_RMID != value)
                {
                    OnRMIDChanging(value);
                    ReportPropertyChanging("RMID");
                    _RMID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RMID");
                    OnRMIDChanged();
                }
            }
        }
        private int _RMID;
        partial void OnRMIDChanging(int value);
        partial void OnRMIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="RemoteSupportEngg")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RemoteSupportEngg : EntityObject
    {
        /// <summary>
        /// RemoteSupportEngg holds just the RSEID key. The factory routes rSEID through the guarded
        /// setter like every other factory here.
        /// </summary>
        public static RemoteSupportEngg CreateRemoteSupportEngg(int rSEID)
        {
            RemoteSupportEngg remoteSupportEngg = new RemoteSupportEngg();
            remoteSupportEngg.RSEID = rSEID;
            return remoteSupportEngg;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int RSEID
        {
            get
            {
                return _RSEID;
            }
            set
            {
                if (_RSEID != value)
                {
                    OnRSEIDChanging(value);
                    ReportPropertyChanging("RSEID");
                    _RSEID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RSEID");
                    OnRSEIDChanged();
                }
            }
        }
        private int _RSEID;
        partial void OnRSEIDChanging(int value);
        partial void OnRSEIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="Role")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Role : EntityObject
    {
        /// <summary>
        /// This Role belongs to HelpDeskModel. The NamespaceName in its EdmEntityType attribute
        /// keeps it apart from the IMSModel types in the same CLR namespace.
        /// </summary>
        public static Role CreateRole(int roleID)
        {
            Role role = new Role();
            role.RoleID = roleID;
            return role;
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
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="Status")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Status : EntityObject
    {
        /// <summary>
        /// Status is the ZeroOrOne end of FK_ServiceTickets_Status, so a ticket without a status is
        /// valid in the model, while one status can be shared by many tickets.
        /// </summary>
        public static Status CreateStatus(int statusID)
        {
            Status status = new Status();
            status.StatusID = statusID;
            return status;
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
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="SubCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SubCategory : EntityObject
    {
        /// <summary>
        /// CreateSubCategory sets only SubCatID; SubCatName and CatID stay null until assigned.
        /// </summary>
        public static SubCategory CreateSubCategory(int subCatID)
        {
            SubCategory subCategory = new SubCategory();
            subCategory.SubCatID = subCatID;
            return subCategory;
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
        /// Nullable int, which agrees with the ZeroOrOne Category end of FK_SubCategory_Category:
        /// null leaves the sub-category without a category.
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
                // Because CatID is Nullable<int>, SetValidValue accepts null without the extra
                // flag the string setters pass.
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

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="SubStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SubStatu : EntityObject
    {
        /// <summary>
        /// The factory copies subStatusID into SubStatusID; the class declares no other member.
        /// </summary>
        public static SubStatu CreateSubStatu(int subStatusID)
        {
            SubStatu subStatu = new SubStatu();
            subStatu.SubStatusID = subStatusID;
            return subStatu;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SubStatusID
        {
            get
            {
                return _SubStatusID;
            }
            set
            {
                if (_SubStatusID != value)
                {
                    OnSubStatusIDChanging(value);
                    ReportPropertyChanging("SubStatusID");
                    _SubStatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SubStatusID");
                    OnSubStatusIDChanged();
                }
            }
        }
        private int _SubStatusID;
        partial void OnSubStatusIDChanging(int value);
        partial void OnSubStatusIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="TicketEngineer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TicketEngineer : EntityObject
    {
        /// <summary>
        /// TicketEngineer's key is a long, so ids beyond int range, such as 3000000000, fit here
        /// and would not fit the int-keyed factories.
        /// </summary>
        public static TicketEngineer CreateTicketEngineer(long engineerID)
        {
            TicketEngineer ticketEngineer = new TicketEngineer();
            ticketEngineer.EngineerID = engineerID;
            return ticketEngineer;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long EngineerID
        {
            get
            {
                return _EngineerID;
            }
            set
            {
                if (_EngineerID != value)
                {
                    OnEngineerIDChanging(value);
                    ReportPropertyChanging("EngineerID");
                    _EngineerID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EngineerID");
                    OnEngineerIDChanged();
                }
            }
        }
        private long _EngineerID;
        partial void OnEngineerIDChanging(long value);
        partial void OnEngineerIDChanged();
    }

    [EdmEntityTypeAttribute(NamespaceName="HelpDeskModel", Name="TicketHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TicketHistory : EntityObject
    {
        /// <summary>
        /// TicketHistory is the ZeroOrOne end of FK_ServiceTickets_TicketHistory. In that direction
        /// each ServiceTicket refers to at most one history row, and one history row can be shared
        /// by many tickets.
        /// </summary>
        public static TicketHistory CreateTicketHistory(long historyID)
        {
            TicketHistory ticketHistory = new TicketHistory();
            ticketHistory.HistoryID = historyID;
            return ticketHistory;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long HistoryID
        {
            get
            {
                return _HistoryID;
            }
            set
            {
                // Long comparison: moving the key from 10 to 11 reports HistoryID through the same
                // Changing/Changed pair the int keys use.
                if (_HistoryID != value)
                {
                    OnHistoryIDChanging(value);
                    ReportPropertyChanging("HistoryID");
                    _HistoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HistoryID");
                    OnHistoryIDChanged();
                }
            }
        }
        private long _HistoryID;
        partial void OnHistoryIDChanging(long value);
        partial void OnHistoryIDChanged();
    }
}

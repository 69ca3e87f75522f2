/*
 * Gives the application a unit of work over the HelpDeskModel entity container. It exposes one
 * ObjectSet per entity set for queries, and AddTo methods that put new entities into the Added
 * state. All three constructors name HelpDeskEntities as the default container and turn lazy
 * loading on, so navigation properties on entities such as AreaManager and City can load related
 * rows when first read. Each set is created on first access and cached in a private field for the
 * life of the context. Nothing reaches the database until SaveChanges is called on the inherited
 * ObjectContext.
 */
namespace BELDAVIK.InventoryManagement.Presentation
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class HelpDeskEntities : ObjectContext
    {
        /// <summary>
        /// The name= form looks up a connection string called HelpDeskEntities in the application
        /// configuration. The second argument is the default container, which lets the AddObject
        /// calls below use bare set names.
        /// </summary>
        public HelpDeskEntities()
            : base("name=HelpDeskEntities", "HelpDeskEntities")
        {
            // Each constructor repeats this line so lazy loading is on whichever constructor is
            // used. With it off, navigation properties stay unloaded until they are loaded
            // explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Accepts an entity connection string from the caller in place of the configured one.
        /// </summary>
        public HelpDeskEntities(string connectionString)
            : base(connectionString, "HelpDeskEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Builds the context over an EntityConnection that the caller already holds.
        /// </summary>
        public HelpDeskEntities(EntityConnection connection)
            : base(connection, "HelpDeskEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Each of these 22 fields caches one entity set. A field stays null until its property is
        /// first read; from then on the same ObjectSet is returned for this context.
        /// </summary>
        private ObjectSet<AreaManager> _AreaManagers;
        private ObjectSet<Category> _Categories;
        private ObjectSet<City> _Cities;
        private ObjectSet<CoreCompany> _CoreCompanies;
        private ObjectSet<Make> _Makes;
        private ObjectSet<Model> _Models;
        private ObjectSet<ProblemCategory> _ProblemCategories;
        private ObjectSet<ProjectManager> _ProjectManagers;
        private ObjectSet<Project> _Projects;
        private ObjectSet<RegionalManager> _RegionalManagers;
        private ObjectSet<RemoteSupportEngg> _RemoteSupportEnggs;
        private ObjectSet<Role> _Roles;
        private ObjectSet<ServiceTicket> _ServiceTickets;
        private ObjectSet<Status> _Status;
        private ObjectSet<SubCategory> _SubCategories;
        private ObjectSet<SubStatu> _SubStatus;
        private ObjectSet<TicketEngineer> _TicketEngineers;
        private ObjectSet<TicketHistory> _TicketHistories;
        private ObjectSet<TicketPartRequired> _TicketPartRequireds;
        private ObjectSet<TicketRemark> _TicketRemarks;
        private ObjectSet<TicketRemoteSupport> _TicketRemoteSupports;
        private ObjectSet<TicketStandbyProvided> _TicketStandbyProvideds;
    
        public ObjectSet<AreaManager> AreaManagers
        {
            // The ?? operator creates the set on the first read and returns the cached one
            // afterwards. The string must match the entity set name in the model exactly, or the
            // set cannot be created.
            get { return _AreaManagers  ?? (_AreaManagers = CreateObjectSet<AreaManager>("AreaManagers")); }
        }
    
        public ObjectSet<Category> Categories
        {
            get { return _Categories  ?? (_Categories = CreateObjectSet<Category>("Categories")); }
        }
    
        public ObjectSet<City> Cities
        {
            get { return _Cities  ?? (_Cities = CreateObjectSet<City>("Cities")); }
        }
    
        public ObjectSet<CoreCompany> CoreCompanies
        {
            get { return _CoreCompanies  ?? (_CoreCompanies = CreateObjectSet<CoreCompany>("CoreCompanies")); }
        }
    
        public ObjectSet<Make> Makes
        {
            get { return _Makes  ?? (_Makes = CreateObjectSet<Make>("Makes")); }
        }
    
        public ObjectSet<Model> Models
        {
            get { return _Models  ?? (_Models = CreateObjectSet<Model>("Models")); }
        }
    
        public ObjectSet<ProblemCategory> ProblemCategories
        {
            get { return _ProblemCategories  ?? (_ProblemCategories = CreateObjectSet<ProblemCategory>("ProblemCategories")); }
        }
    
        public ObjectSet<ProjectManager> ProjectManagers
        {
            get { return _ProjectManagers  ?? (_ProjectManagers = CreateObjectSet<ProjectManager>("ProjectManagers")); }
        }
    
        public ObjectSet<Project> Projects
        {
            get { return _Projects  ?? (_Projects = CreateObjectSet<Project>("Projects")); }
        }
    
        public ObjectSet<RegionalManager> RegionalManagers
        {
            get { return _RegionalManagers  ?? (_RegionalManagers = CreateObjectSet<RegionalManager>("RegionalManagers")); }
        }
    
        public ObjectSet<RemoteSupportEngg> RemoteSupportEnggs
        {
            get { return _RemoteSupportEnggs  ?? (_RemoteSupportEnggs = CreateObjectSet<RemoteSupportEngg>("RemoteSupportEnggs")); }
        }
    
        public ObjectSet<Role> Roles
        {
            get { return _Roles  ?? (_Roles = CreateObjectSet<Role>("Roles")); }
        }
    
        public ObjectSet<ServiceTicket> ServiceTickets
        {
            get { return _ServiceTickets  ?? (_ServiceTickets = CreateObjectSet<ServiceTicket>("ServiceTickets")); }
        }
    
        /// <summary>
        /// The set name here is the singular Status, matching AddToStatus below. Both strings must
        /// change together if the set is renamed in the model.
        /// </summary>
        public ObjectSet<Status> Status
        {
            get { return _Status  ?? (_Status = CreateObjectSet<Status>("Status")); }
        }
    
        public ObjectSet<SubCategory> SubCategories
        {
            get { return _SubCategories  ?? (_SubCategories = CreateObjectSet<SubCategory>("SubCategories")); }
        }
    
        public ObjectSet<SubStatu> SubStatus
        {
            get { return _SubStatus  ?? (_SubStatus = CreateObjectSet<SubStatu>("SubStatus")); }
        }
    
        public ObjectSet<TicketEngineer> TicketEngineers
        {
            get { return _TicketEngineers  ?? (_TicketEngineers = CreateObjectSet<TicketEngineer>("TicketEngineers")); }
        }
    
        public ObjectSet<TicketHistory> TicketHistories
        {
            get { return _TicketHistories  ?? (_TicketHistories = CreateObjectSet<TicketHistory>("TicketHistories")); }
        }
    
        public ObjectSet<TicketPartRequired> TicketPartRequireds
        {
            get { return _TicketPartRequireds  ?? (_TicketPartRequireds = CreateObjectSet<TicketPartRequired>("TicketPartRequireds")); }
        }
    
        public ObjectSet<TicketRemark> TicketRemarks
        {
            get { return _TicketRemarks  ?? (_TicketRemarks = CreateObjectSet<TicketRemark>("TicketRemarks")); }
        }
    
        public ObjectSet<TicketRemoteSupport> TicketRemoteSupports
        {
            get { return _TicketRemoteSupports  ?? (_TicketRemoteSupports = CreateObjectSet<TicketRemoteSupport>("TicketRemoteSupports")); }
        }
    
        public ObjectSet<TicketStandbyProvided> TicketStandbyProvideds
        {
            get { return _TicketStandbyProvideds  ?? (_TicketStandbyProvideds = CreateObjectSet<TicketStandbyProvided>("TicketStandbyProvideds")); }
        }
    
        /// <summary>
        /// Registers a new AreaManager with the context in the Added state under the AreaManagers
        /// set. The row is inserted only when SaveChanges runs. An entity already attached to
        /// another context is rejected.
        /// </summary>
        public void AddToAreaManagers(AreaManager areaManager)
        {
            // AddObject also adds new entities reachable through navigation properties. For
            // example, a new AreaManager whose Cities collection holds two new City objects puts
            // all three into the Added state.
            base.AddObject("AreaManagers", areaManager);
        }
    
        public void AddToCategories(Category category)
        {
            base.AddObject("Categories", category);
        }
    
        public void AddToCities(City city)
        {
            base.AddObject("Cities", city);
        }
    
        public void AddToCoreCompanies(CoreCompany coreCompany)
        {
            base.AddObject("CoreCompanies", coreCompany);
        }
    
        public void AddToMakes(Make make)
        {
            base.AddObject("Makes", make);
        }
    
        public void AddToModels(Model model)
        {
            base.AddObject("Models", model);
        }
    
        public void AddToProblemCategories(ProblemCategory problemCategory)
        {
            base.AddObject("ProblemCategories", problemCategory);
        }
    
        public void AddToProjectManagers(ProjectManager projectManager)
        {
            base.AddObject("ProjectManagers", projectManager);
        }
    
        public void AddToProjects(Project project)
        {
            base.AddObject("Projects", project);
        }
    
        public void AddToRegionalManagers(RegionalManager regionalManager)
        {
            base.AddObject("RegionalManagers", regionalManager);
        }
    
        public void AddToRemoteSupportEnggs(RemoteSupportEngg remoteSupportEngg)
        {
            base.AddObject("RemoteSupportEnggs", remoteSupportEngg);
        }
    
        public void AddToRoles(Role role)
        {
            base.AddObject("Roles", role);
        }
    
        /// <summary>
        /// The set name passed to AddObject is resolved against the default container given in the
        /// constructors. ServiceTickets here and the ServiceTickets property therefore refer to the
        /// same set.
        /// </summary>
        public void AddToServiceTickets(ServiceTicket serviceTicket)
        {
            base.AddObject("ServiceTickets", serviceTicket);
        }
    
        public void AddToStatus(Status status)
        {
            base.AddObject("Status", status);
        }
    
        public void AddToSubCategories(SubCategory subCategory)
        {
            base.AddObject("SubCategories", subCategory);
        }
    
        /// <summary>
        /// Each AddTo method does the same as calling AddObject on the matching ObjectSet property;
        /// this one adds to the SubStatus set.
        /// </summary>
        public void AddToSubStatus(SubStatu subStatu)
        {
            base.AddObject("SubStatus", subStatu);
        }
    
        public void AddToTicketEngineers(TicketEngineer ticketEngineer)
        {
            base.AddObject("TicketEngineers", ticketEngineer);
        }
    
        public void AddToTicketHistories(TicketHistory ticketHistory)
        {
            base.AddObject("TicketHistories", ticketHistory);
        }
    
        public void AddToTicketPartRequireds(TicketPartRequired ticketPartRequired)
        {
            base.AddObject("TicketPartRequireds", ticketPartRequired);
        }
    
        public void AddToTicketRemarks(TicketRemark ticketRemark)
        {
            base.AddObject("TicketRemarks", ticketRemark);
        }
    
        public void AddToTicketRemoteSupports(TicketRemoteSupport ticketRemoteSupport)
        {
            base.AddObject("TicketRemoteSupports", ticketRemoteSupport);
        }
    
        public void AddToTicketStandbyProvideds(TicketStandbyProvided ticketStandbyProvided)
        {
            // Like the other AddTo methods, this does not save, so callers must follow it with
            // SaveChanges.
            base.AddObject("TicketStandbyProvideds", ticketStandbyProvided);
        }
    }
}

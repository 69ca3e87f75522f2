/*
 * Gives the inventory web application one object context over the IMSModel database, along with
 * the entity class for the application records that the membership tables use. IMSEntities can be
 * built from configuration, from a raw connection string or from an existing EntityConnection. It
 * hands out one cached ObjectSet per entity set for queries, AddTo methods that queue new entities
 * for insertion, and three wrappers that run stored procedures and return typed rows. Entities
 * such as aspnet_Applications report scalar changes to the context's change tracker around each
 * field write, so SaveChanges can build updates. Their navigation collections are resolved through
 * the relationship manager by relationship and role name, and because lazy loading is on, they
 * fill from the database on first access.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Routing;
using System.Xml.Serialization;

namespace BELDAVIK.InventoryManagement.Presentation
{
    /// <summary>
    /// Unit of work over the IMSModel container. Queries, added entities and tracked changes all
    /// live in one instance until SaveChanges. Every set name, AddObject call and function import
    /// below is resolved against the container named IMSEntities, which each constructor passes to
    /// the base class. ObjectContext tracking state is per instance and not thread-safe, so an
    /// instance belongs to a single unit of work.
    /// </summary>
    public class IMSEntities : System.Data.Objects.ObjectContext
    {

        /// <summary>
        /// Backing fields for the entity-set properties below. Each stays null until its property
        /// is first read, then holds the same ObjectSet for the life of this context.
        /// </summary>
        private System.Data.Objects.ObjectSet<State> _States;
        private System.Data.Objects.ObjectSet<PartRequestLogDetail> _PartRequestLogDetails;
        private System.Data.Objects.ObjectSet<UserRole> _UserRoles;
        private System.Data.Objects.ObjectSet<RepairRequest> _RepairRequests;
        private System.Data.Objects.ObjectSet<CollectionRequest> _CollectionRequests;
        private System.Data.Objects.ObjectSet<Product_Category> _Product_Category;
        private System.Data.Objects.ObjectSet<Product_SubCategory> _Product_SubCategory;
        private System.Data.Objects.ObjectSet<Product_Parameter> _Product_Parameter;
        private System.Data.Objects.ObjectSet<Product_Master> _Product_Master;
        private System.Data.Objects.ObjectSet<RequestStatusReason> _RequestStatusReasons;
        private System.Data.Objects.ObjectSet<Product_Items> _Product_Items;
        private System.Data.Objects.ObjectSet<SystemUser> _SystemUsers;
        private System.Data.Objects.ObjectSet<PartRequest> _PartRequests;
        private System.Data.Objects.ObjectSet<UserWarehouse> _UserWarehouses;
        private System.Data.Objects.ObjectSet<aspnet_Applications> _aspnet_Applications;
        private System.Data.Objects.ObjectSet<aspnet_Membership> _aspnet_Membership;
        private System.Data.Objects.ObjectSet<aspnet_Paths> _aspnet_Paths;
        private System.Data.Objects.ObjectSet<aspnet_PersonalizationAllUsers> _aspnet_PersonalizationAllUsers;
        private System.Data.Objects.ObjectSet<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUser;
        private System.Data.Objects.ObjectSet<aspnet_Profile> _aspnet_Profile;
        private System.Data.Objects.ObjectSet<aspnet_Roles> _aspnet_Roles;
        private System.Data.Objects.ObjectSet<aspnet_SchemaVersions> _aspnet_SchemaVersions;
        private System.Data.Objects.ObjectSet<aspnet_Users> _aspnet_Users;
        private System.Data.Objects.ObjectSet<aspnet_WebEvent_Events> _aspnet_WebEvent_Events;
        /// <summary>
        /// The element type here is RequestStatu while the set is named RequestStatus. The set name
        /// string, not the type name, is what the container lookup matches.
        /// </summary>
        private System.Data.Objects.ObjectSet<RequestStatu> _RequestStatus;
        private System.Data.Objects.ObjectSet<sysdiagram> _sysdiagrams;
        private System.Data.Objects.ObjectSet<DCreceipt> _DCreceipt;
        private System.Data.Objects.ObjectSet<InOutRegister> _InOutRegister;
        private System.Data.Objects.ObjectSet<Internal_transfer> _Internal_transfer;
        private System.Data.Objects.ObjectSet<Requisition_receipt> _Requisition_receipt;
        private System.Data.Objects.ObjectSet<TransferRequestStatus> _TransferRequestStatus;
        private System.Data.Objects.ObjectSet<TransferRequestStatusReason> _TransferRequestStatusReason;
        private System.Data.Objects.ObjectSet<WareHouse> _WareHouse;
        /// <summary>
        /// Initializes a new IMSEntities object using the connection string found in the 'IMSEntities' section of the application configuration file.
        /// </summary>
        public IMSEntities()
            : base("name=IMSEntities", "IMSEntities")
        {
            // Lazy loading lets navigation properties on tracked entities, such as the collections
            // on aspnet_Applications, query the database on first read without Include or an
            // explicit Load. All three constructors set it, so the behaviour does not depend on
            // which one was used.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new IMSEntities object.
        /// </summary>
        public IMSEntities(string connectionString)
            : base(connectionString, "IMSEntities")
        {
            // The connectionString may be a full entity connection string or a name=... reference
            // like the one in the parameterless form. The default container name stays IMSEntities
            // either way.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new IMSEntities object.
        /// </summary>
        public IMSEntities(System.Data.EntityClient.EntityConnection connection)
            : base(connection, "IMSEntities")
        {
            // The supplied connection's metadata must describe the IMSEntities container, or the
            // set names and function imports below fail to resolve.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Every entity-set property follows this pattern: create the ObjectSet on first read by
        /// its entity set name, cache it in the field, and return the cached instance afterwards.
        /// Repeated reads within one context therefore share one set and one change tracker.
        /// </summary>
        public System.Data.Objects.ObjectSet<State> States
        {
            get
            {
                // A null field means this set has not yet been requested on this context.
                if ((_States == null))
                {
                    // The string is the entity set name in the IMSEntities container.
                    // CreateObjectSet throws if the model has no set by that name or its element
                    // type is not State.
                    _States = base.CreateObjectSet<State>("States");
                }
                // The ObjectSet is a query root; reading the property runs no SQL until a query
                // over it is enumerated.
                return _States;
            }
        }
        public System.Data.Objects.ObjectSet<PartRequestLogDetail> PartRequestLogDetails
        {
            get
            {
                if ((_PartRequestLogDetails == null))
                {
                    // Same lazy creation; the set name is plural while the entity type is
                    // singular, and only the set name is matched.
                    _PartRequestLogDetails = base.CreateObjectSet<PartRequestLogDetail>("PartRequestLogDetails");
                }
                return _PartRequestLogDetails;
            }
        }
        public System.Data.Objects.ObjectSet<UserRole> UserRoles
        {
            get
            {
                if ((_UserRoles == null))
                {
                    _UserRoles = base.CreateObjectSet<UserRole>("UserRoles");
                }
                return _UserRoles;
            }
        }
        public System.Data.Objects.ObjectSet<RepairRequest> RepairRequests
        {
            get
            {
                if ((_RepairRequests == null))
                {
                    _RepairRequests = base.CreateObjectSet<RepairRequest>("RepairRequests");
                }
                return _RepairRequests;
            }
        }
        public System.Data.Objects.ObjectSet<CollectionRequest> CollectionRequests
        {
            get
            {
                if ((_CollectionRequests == null))
                {
                    _CollectionRequests = base.CreateObjectSet<CollectionRequest>("CollectionRequests");
                }
                return _CollectionRequests;
            }
        }
        /// <summary>
        /// Here the set name and the entity type name are both Product_Category, so the property,
        /// the set and the type share one name.
        /// </summary>
        public System.Data.Objects.ObjectSet<Product_Category> Product_Category
        {
            get
            {
                if ((_Product_Category == null))
                {
                    _Product_Category = base.CreateObjectSet<Product_Category>("Product_Category");
                }
                return _Product_Category;
            }
        }
        public System.Data.Objects.ObjectSet<Product_SubCategory> Product_SubCategory
        {
            get
            {
                if ((_Product_SubCategory == null))
                {
                    _Product_SubCategory = base.CreateObjectSet<Product_SubCategory>("Product_SubCategory");
                }
                return _Product_SubCategory;
            }
        }
        public System.Data.Objects.ObjectSet<Product_Parameter> Product_Parameter
        {
            get
            {
                if ((_Product_Parameter == null))
                {
                    _Product_Parameter = base.CreateObjectSet<Product_Parameter>("Product_Parameter");
                }
                return _Product_Parameter;
            }
        }
        public System.Data.Objects.ObjectSet<Product_Master> Product_Master
        {
            get
            {
                if ((_Product_Master == null))
                {
                    _Product_Master = base.CreateObjectSet<Product_Master>("Product_Master");
                }
                return _Product_Master;
            }
        }
        public System.Data.Objects.ObjectSet<RequestStatusReason> RequestStatusReasons
        {
            get
            {
                if ((_RequestStatusReasons == null))
                {
                    _RequestStatusReasons = base.CreateObjectSet<RequestStatusReason>("RequestStatusReasons");
                }
                return _RequestStatusReasons;
            }
        }
        public System.Data.Objects.ObjectSet<Product_Items> Product_Items
        {
            get
            {
                if ((_Product_Items == null))
                {
                    // Product_Items is both the set name and the type name, so the string must
                    // keep the plural form.
                    _Product_Items = base.CreateObjectSet<Product_Items>("Product_Items");
                }
                return _Product_Items;
            }
        }
        public System.Data.Objects.ObjectSet<SystemUser> SystemUsers
        {
            get
            {
                if ((_SystemUsers == null))
                {
                    _SystemUsers = base.CreateObjectSet<SystemUser>("SystemUsers");
                }
                return _SystemUsers;
            }
        }
        public System.Data.Objects.ObjectSet<PartRequest> PartRequests
        {
            get
            {
                if ((_PartRequests == null))
                {
                    _PartRequests = base.CreateObjectSet<PartRequest>("PartRequests");
                }
                return _PartRequests;
            }
        }
        public System.Data.Objects.ObjectSet<UserWarehouse> UserWarehouses
        {
            get
            {
                if ((_UserWarehouses == null))
                {
                    _UserWarehouses = base.CreateObjectSet<UserWarehouse>("UserWarehouses");
                }
                return _UserWarehouses;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_Applications> aspnet_Applications
        {
            get
            {
                if ((_aspnet_Applications == null))
                {
                    // The aspnet_ sets map the membership tables into the same context, so they
                    // share this context's connection and tracking with the inventory sets.
                    _aspnet_Applications = base.CreateObjectSet<aspnet_Applications>("aspnet_Applications");
                }
                return _aspnet_Applications;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_Membership> aspnet_Membership
        {
            get
            {
                if ((_aspnet_Membership == null))
                {
                    _aspnet_Membership = base.CreateObjectSet<aspnet_Membership>("aspnet_Membership");
                }
                return _aspnet_Membership;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_Paths> aspnet_Paths
        {
            get
            {
                if ((_aspnet_Paths == null))
                {
                    _aspnet_Paths = base.CreateObjectSet<aspnet_Paths>("aspnet_Paths");
                }
                return _aspnet_Paths;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers
        {
            get
            {
                if ((_aspnet_PersonalizationAllUsers == null))
                {
                    _aspnet_PersonalizationAllUsers = base.CreateObjectSet<aspnet_PersonalizationAllUsers>("aspnet_PersonalizationAllUsers");
                }
                return _aspnet_PersonalizationAllUsers;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get
            {
                if ((_aspnet_PersonalizationPerUser == null))
                {
                    _aspnet_PersonalizationPerUser = base.CreateObjectSet<aspnet_PersonalizationPerUser>("aspnet_PersonalizationPerUser");
                }
                return _aspnet_PersonalizationPerUser;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_Profile> aspnet_Profile
        {
            get
            {
                if ((_aspnet_Profile == null))
                {
                    _aspnet_Profile = base.CreateObjectSet<aspnet_Profile>("aspnet_Profile");
                }
                return _aspnet_Profile;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_Roles> aspnet_Roles
        {
            get
            {
                if ((_aspnet_Roles == null))
                {
                    _aspnet_Roles = base.CreateObjectSet<aspnet_Roles>("aspnet_Roles");
                }
                return _aspnet_Roles;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_SchemaVersions> aspnet_SchemaVersions
        {
            get
            {
                if ((_aspnet_SchemaVersions == null))
                {
                    _aspnet_SchemaVersions = base.CreateObjectSet<aspnet_SchemaVersions>("aspnet_SchemaVersions");
                }
                return _aspnet_SchemaVersions;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_Users> aspnet_Users
        {
            get
            {
                if ((_aspnet_Users == null))
                {
                    _aspnet_Users = base.CreateObjectSet<aspnet_Users>("aspnet_Users");
                }
                return _aspnet_Users;
            }
        }
        public System.Data.Objects.ObjectSet<aspnet_WebEvent_Events> aspnet_WebEvent_Events
        {
            get
            {
                if ((_aspnet_WebEvent_Events == null))
                {
                    _aspnet_WebEvent_Events = base.CreateObjectSet<aspnet_WebEvent_Events>("aspnet_WebEvent_Events");
                }
                return _aspnet_WebEvent_Events;
            }
        }
        /// <summary>
        /// The set is named RequestStatus while its element type is RequestStatu. CreateObjectSet
        /// matches only the set name string, so renaming the type alone would not break this line,
        /// but renaming the set would.
        /// </summary>
        public System.Data.Objects.ObjectSet<RequestStatu> RequestStatus
        {
            get
            {
                if ((_RequestStatus == null))
                {
                    _RequestStatus = base.CreateObjectSet<RequestStatu>("RequestStatus");
                }
                return _RequestStatus;
            }
        }
        public System.Data.Objects.ObjectSet<sysdiagram> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    // Created on demand like the rest, so this set costs nothing unless something
                    // reads it.
                    _sysdiagrams = base.CreateObjectSet<sysdiagram>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }
        public System.Data.Objects.ObjectSet<DCreceipt> DCreceipt
        {
            get
            {
                if ((_DCreceipt == null))
                {
                    _DCreceipt = base.CreateObjectSet<DCreceipt>("DCreceipt");
                }
                return _DCreceipt;
            }
        }
        public System.Data.Objects.ObjectSet<InOutRegister> InOutRegister
        {
            get
            {
                if ((_InOutRegister == null))
                {
                    _InOutRegister = base.CreateObjectSet<InOutRegister>("InOutRegister");
                }
                return _InOutRegister;
            }
        }
        public System.Data.Objects.ObjectSet<Internal_transfer> Internal_transfer
        {
            get
            {
                if ((_Internal_transfer == null))
                {
                    _Internal_transfer = base.CreateObjectSet<Internal_transfer>("Internal_transfer");
                }
                return _Internal_transfer;
            }
        }
        public System.Data.Objects.ObjectSet<Requisition_receipt> Requisition_receipt
        {
            get
            {
                if ((_Requisition_receipt == null))
                {
                    _Requisition_receipt = base.CreateObjectSet<Requisition_receipt>("Requisition_receipt");
                }
                return _Requisition_receipt;
            }
        }
        public System.Data.Objects.ObjectSet<TransferRequestStatus> TransferRequestStatus
        {
            get
            {
                if ((_TransferRequestStatus == null))
                {
                    _TransferRequestStatus = base.CreateObjectSet<TransferRequestStatus>("TransferRequestStatus");
                }
                return _TransferRequestStatus;
            }
        }
        public System.Data.Objects.ObjectSet<TransferRequestStatusReason> TransferRequestStatusReason
        {
            get
            {
                if ((_TransferRequestStatusReason == null))
                {
                    _TransferRequestStatusReason = base.CreateObjectSet<TransferRequestStatusReason>("TransferRequestStatusReason");
                }
                return _TransferRequestStatusReason;
            }
        }
        public System.Data.Objects.ObjectSet<WareHouse> WareHouse
        {
            get
            {
                if ((_WareHouse == null))
                {
                    // Last of the cached sets; like the others, it is created once per context and
                    // reused.
                    _WareHouse = base.CreateObjectSet<WareHouse>("WareHouse");
                }
                return _WareHouse;
            }
        }
        /// <summary>
        /// Each AddTo method attaches a new entity to the context in the Added state under the
        /// named entity set. Nothing reaches the database until SaveChanges, and pending inserts
        /// are lost if the context is disposed first.
        /// </summary>
        public void AddToStates(State state)
        {
            // The set name must be the same string the States property uses. AddObject also adds
            // related entities reachable through navigation properties, and it throws if the
            // entity is already tracked by another context.
            base.AddObject("States", state);
        }
        public void AddToPartRequestLogDetails(PartRequestLogDetail partRequestLogDetail)
        {
            // Same pattern as AddToStates; calling it twice with the same instance does not queue
            // a second insert, because the object is already tracked.
            base.AddObject("PartRequestLogDetails", partRequestLogDetail);
        }
        public void AddToUserRoles(UserRole userRole)
        {
            base.AddObject("UserRoles", userRole);
        }
        public void AddToRepairRequests(RepairRequest repairRequest)
        {
            base.AddObject("RepairRequests", repairRequest);
        }
        public void AddToCollectionRequests(CollectionRequest collectionRequest)
        {
            base.AddObject("CollectionRequests", collectionRequest);
        }
        public void AddToProduct_Category(Product_Category product_Category)
        {
            base.AddObject("Product_Category", product_Category);
        }
        public void AddToProduct_SubCategory(Product_SubCategory product_SubCategory)
        {
            base.AddObject("Product_SubCategory", product_SubCategory);
        }
        public void AddToProduct_Parameter(Product_Parameter product_Parameter)
        {
            base.AddObject("Product_Parameter", product_Parameter);
        }
        public void AddToProduct_Master(Product_Master product_Master)
        {
            base.AddObject("Product_Master", product_Master);
        }
        public void AddToRequestStatusReasons(RequestStatusReason requestStatusReason)
        {
            base.AddObject("RequestStatusReasons", requestStatusReason);
        }
        public void AddToProduct_Items(Product_Items product_Items)
        {
            base.AddObject("Product_Items", product_Items);
        }
        public void AddToSystemUsers(SystemUser systemUser)
        {
            base.AddObject("SystemUsers", systemUser);
        }
        public void AddToPartRequests(PartRequest partRequest)
        {
            // Equivalent to PartRequests.AddObject, since both resolve the PartRequests set by
            // name.
            base.AddObject("PartRequests", partRequest);
        }
        public void AddToUserWarehouses(UserWarehouse userWarehouse)
        {
            base.AddObject("UserWarehouses", userWarehouse);
        }
        public void AddToaspnet_Applications(aspnet_Applications aspnet_Applications)
        {
            base.AddObject("aspnet_Applications", aspnet_Applications);
        }
        public void AddToaspnet_Membership(aspnet_Membership aspnet_Membership)
        {
            base.AddObject("aspnet_Membership", aspnet_Membership);
        }
        public void AddToaspnet_Paths(aspnet_Paths aspnet_Paths)
        {
            base.AddObject("aspnet_Paths", aspnet_Paths);
        }
        public void AddToaspnet_PersonalizationAllUsers(aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers)
        {
            base.AddObject("aspnet_PersonalizationAllUsers", aspnet_PersonalizationAllUsers);
        }
        public void AddToaspnet_PersonalizationPerUser(aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser)
        {
            base.AddObject("aspnet_PersonalizationPerUser", aspnet_PersonalizationPerUser);
        }
        public void AddToaspnet_Profile(aspnet_Profile aspnet_Profile)
        {
            base.AddObject("aspnet_Profile", aspnet_Profile);
        }
        public void AddToaspnet_Roles(aspnet_Roles aspnet_Roles)
        {
            base.AddObject("aspnet_Roles", aspnet_Roles);
        }
        public void AddToaspnet_SchemaVersions(aspnet_SchemaVersions aspnet_SchemaVersions)
        {
            base.AddObject("aspnet_SchemaVersions", aspnet_SchemaVersions);
        }
        public void AddToaspnet_Users(aspnet_Users aspnet_Users)
        {
            // New user rows added here are inserted on SaveChanges alongside any inventory
            // entities added to the same context, in one call.
            base.AddObject("aspnet_Users", aspnet_Users);
        }
        public void AddToaspnet_WebEvent_Events(aspnet_WebEvent_Events aspnet_WebEvent_Events)
        {
            base.AddObject("aspnet_WebEvent_Events", aspnet_WebEvent_Events);
        }
        /// <summary>
        /// The method is named after the set RequestStatus, while the parameter type is
        /// RequestStatu.
        /// </summary>
        public void AddToRequestStatus(RequestStatu requestStatu)
        {
            base.AddObject("RequestStatus", requestStatu);
        }
        public void AddTosysdiagrams(sysdiagram sysdiagram)
        {
            base.AddObject("sysdiagrams", sysdiagram);
        }
        public void AddToDCreceipt(DCreceipt dCreceipt)
        {
            base.AddObject("DCreceipt", dCreceipt);
        }
        public void AddToInOutRegister(InOutRegister inOutRegister)
        {
            base.AddObject("InOutRegister", inOutRegister);
        }
        public void AddToInternal_transfer(Internal_transfer internal_transfer)
        {
            base.AddObject("Internal_transfer", internal_transfer);
        }
        public void AddToRequisition_receipt(Requisition_receipt requisition_receipt)
        {
            base.AddObject("Requisition_receipt", requisition_receipt);
        }
        public void AddToTransferRequestStatus(TransferRequestStatus transferRequestStatus)
        {
            base.AddObject("TransferRequestStatus", transferRequestStatus);
        }
        public void AddToTransferRequestStatusReason(TransferRequestStatusReason transferRequestStatusReason)
        {
            base.AddObject("TransferRequestStatusReason", transferRequestStatusReason);
        }
        public void AddToWareHouse(WareHouse wareHouse)
        {
            // Last AddTo method; like the others, it only queues the insert, and SaveChanges
            // performs it.
            base.AddObject("WareHouse", wareHouse);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.Data.Objects.ObjectResult<usp_GetProducts_Result> usp_GetProducts(Nullable<int> category, string model, string parameter, string value)
        {
            // Each argument becomes an ObjectParameter named after the function import's
            // parameter. A null argument still needs a parameter carrying its CLR type, so the
            // procedure receives a typed NULL rather than missing a parameter.
            ObjectParameter categoryParameter;
            if (category.HasValue)
            {
                // Example: category 3 gives a parameter named category holding 3.
                categoryParameter = new ObjectParameter("category", category);
            }
            else
            {
                // With no category, the parameter is typed int and has no value, which reaches the
                // procedure as NULL.
                categoryParameter = new ObjectParameter("category", typeof(int));
            }

            ObjectParameter modelParameter;
            // Only a null model takes the typed-NULL branch; any other string is passed as given.
            if (model != null)
            {
                modelParameter = new ObjectParameter("model", model);
            }
            else
            {
                modelParameter = new ObjectParameter("model", typeof(string));
            }

            ObjectParameter parameterParameter;
            // Same null handling for parameter, typed as string.
            if (parameter != null)
            {
                parameterParameter = new ObjectParameter("parameter", parameter);
            }
            else
            {
                parameterParameter = new ObjectParameter("parameter", typeof(string));
            }

            ObjectParameter valueParameter;
            // Same null handling for value, typed as string.
            if (value != null)
            {
                valueParameter = new ObjectParameter("value", value);
            }
            else
            {
                valueParameter = new ObjectParameter("value", typeof(string));
            }

            // Parameters are passed in the order category, model, parameter, value. The procedure
            // runs when ExecuteFunction is called, and rows become usp_GetProducts_Result objects
            // as the result is enumerated. An ObjectResult can be enumerated only once, so callers
            // that need the rows twice should copy them with ToList. Example:
            // usp_GetProducts(null, "A1", null, null) sends an int NULL, "A1", and two string
            // NULLs.
            return base.ExecuteFunction<usp_GetProducts_Result>("usp_GetProducts", categoryParameter, modelParameter, parameterParameter, valueParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.Data.Objects.ObjectResult<getwarehouses_Result> getwarehouses()
        {
            // Runs the getwarehouses function import with no parameters. Rows are read as the
            // result is enumerated, and, like the other function results, it can be enumerated
            // only once.
            return base.ExecuteFunction<getwarehouses_Result>("getwarehouses");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.Data.Objects.ObjectResult<usp_GetItemsByStateMakeModel_Result> usp_GetItemsByStateMakeModel(Nullable<int> stateid, string make, string model)
        {
            // Uses the same null-to-typed-parameter mapping as usp_GetProducts; a missing stateid
            // becomes an int parameter with no value.
            ObjectParameter stateidParameter;
            if (stateid.HasValue)
            {
                stateidParameter = new ObjectParameter("stateid", stateid);
            }
            else
            {
                stateidParameter = new ObjectParameter("stateid", typeof(int));
            }

            ObjectParameter makeParameter;
            // A null make becomes a string NULL; any other value is passed unchanged.
            if (make != null)
            {
                makeParameter = new ObjectParameter("make", make);
            }
            else
            {
                makeParameter = new ObjectParameter("make", typeof(string));
            }

            ObjectParameter modelParameter;
            // A null model becomes a string NULL; any other value is passed unchanged.
            if (model != null)
            {
                modelParameter = new ObjectParameter("model", model);
            }
            else
            {
                modelParameter = new ObjectParameter("model", typeof(string));
            }

            // Example: stateid 5 with make and model both null sends 5 followed by two string
            // NULLs, in the order stateid, make, model. The result streams rows and can be
            // enumerated once.
            return base.ExecuteFunction<usp_GetItemsByStateMakeModel_Result>("usp_GetItemsByStateMakeModel", stateidParameter, makeParameter, modelParameter);
        }
    }
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="IMSModel", Name="aspnet_Applications")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class aspnet_Applications : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new aspnet_Applications object.
        /// </summary>
        /// <param name="applicationName">Initial value of ApplicationName.</param>
        /// <param name="loweredApplicationName">Initial value of LoweredApplicationName.</param>
        /// <param name="applicationId">Initial value of ApplicationId.</param>
        public static aspnet_Applications Createaspnet_Applications(global::System.String applicationName, global::System.String loweredApplicationName, global::System.Guid applicationId)
        {
            // The factory fills only the three properties marked IsNullable=false and leaves
            // Description null, which its mapping allows. The new object is detached until it is
            // added to a context.
            aspnet_Applications aspnet_Applications = new aspnet_Applications();
            // Each assignment goes through the property setter, so a null applicationName throws
            // ConstraintException here rather than at SaveChanges.
            aspnet_Applications.ApplicationName = applicationName;
            // Nothing derives the lowered name from applicationName; the caller supplies both, and
            // they are stored as given.
            aspnet_Applications.LoweredApplicationName = loweredApplicationName;
            // The key is set while the object is still detached, where changing a key property is
            // allowed.
            aspnet_Applications.ApplicationId = applicationId;
            // Returned without being attached to any context; pass it to AddToaspnet_Applications
            // to queue an insert.
            return aspnet_Applications;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                // ReportPropertyChanging runs before the field changes, so the tracker can capture
                // the original value. ReportPropertyChanged afterwards marks the property modified
                // for the next SaveChanges. Swapping the order would record the new value as the
                // original.
                this.ReportPropertyChanging("ApplicationName");
                // SetValidValue with false throws ConstraintException for null, enforcing
                // IsNullable=false before the field is written. The Changing report has already
                // been raised when it throws.
                this._ApplicationName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ApplicationName");
            }
        }
        /// <summary>
        /// The getter reads this field directly; writes to it pass through the setter's validation.
        /// </summary>
        private global::System.String _ApplicationName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LoweredApplicationName
        {
            get
            {
                return _LoweredApplicationName;
            }
            set
            {
                // Reported and validated the same way as ApplicationName; a null value throws
                // ConstraintException.
                this.ReportPropertyChanging("LoweredApplicationName");
                this._LoweredApplicationName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredApplicationName");
            }
        }
        /// <summary>
        /// Stored independently of _ApplicationName; no code here keeps the two consistent.
        /// </summary>
        private global::System.String _LoweredApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // The key setter reports only a real change: assigning the value it already holds
                // does nothing. This means re-setting a tracked entity's key to the same Guid
                // never reaches ReportPropertyChanging, where the tracker rejects changes to key
                // properties of attached entities.
                if (_ApplicationId != value)
                {
                    this.ReportPropertyChanging("ApplicationId");
                    // The Guid overload of SetValidValue has no null case to enforce, because Guid
                    // is a value type.
                    this._ApplicationId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationId");
                }
            }
        }
        /// <summary>
        /// Holds the entity key value that the context uses to identify this row.
        /// </summary>
        private global::System.Guid _ApplicationId;

        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Description");
                // Passing true allows null, matching IsNullable=true on this property, so clearing
                // the description is accepted.
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        /// <summary>
        /// Null until assigned; the factory method does not set it.
        /// </summary>
        private global::System.String _Description;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Me__Appli__3A81B327", "aspnet_Membership")]
        public EntityCollection<aspnet_Membership> aspnet_Membership
        {
            // Membership rows related to this application, resolved by relationship name and
            // target role. When the entity is tracked by a context with lazy loading on, the first
            // enumeration loads the related rows. On a detached entity, the collection holds only
            // what was added in memory.
            get
            {
                // The relationship name is prefixed with the model namespace IMSModel, and the
                // second argument is the target role. Both must match the model exactly, or the
                // call throws.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Membership>("IMSModel.FK__aspnet_Me__Appli__3A81B327", "aspnet_Membership");
            }
            // The setter serves serializers: DataMember includes the collection in data contract
            // serialization, and the deserialized collection is handed to
            // InitializeRelatedCollection to bind it to this entity.
            set
            {
                // A null value is ignored, which leaves whatever collection the relationship
                // manager already holds.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Membership>("IMSModel.FK__aspnet_Me__Appli__3A81B327", "aspnet_Membership", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Paths")]
        public EntityCollection<aspnet_Paths> aspnet_Paths
        {
            // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization,
            // where back-references could recurse. Data contract serialization includes it and
            // relies on IsReference=true on the class to handle cycles.
            get
            {
                // Same lookup as aspnet_Membership with its own relationship and the aspnet_Paths
                // role; lazy loading applies the same way.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Paths>("IMSModel.FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Paths");
            }
            set
            {
                // Ignores null, exactly as the other navigation setters do.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Paths>("IMSModel.FK__aspnet_Pa__Appli__6C190EBB", "aspnet_Paths", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Ro__Appli__59063A47", "aspnet_Roles")]
        public EntityCollection<aspnet_Roles> aspnet_Roles
        {
            // Roles related to this application; on a context with lazy loading, the first read
            // triggers a query for them.
            get
            {
                // The relationship and role strings must stay in step with the IMSModel metadata,
                // or GetRelatedCollection throws.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Roles>("IMSModel.FK__aspnet_Ro__Appli__59063A47", "aspnet_Roles");
            }
            set
            {
                // Only a non-null collection is bound through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Roles>("IMSModel.FK__aspnet_Ro__Appli__59063A47", "aspnet_Roles", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("IMSModel", "FK__aspnet_Us__Appli__2A4B4B5E", "aspnet_Users")]
        public EntityCollection<aspnet_Users> aspnet_Users
        {
            // Users related to this application; with lazy loading, the first enumeration on a
            // tracked entity queries them.
            get
            {
                // Uses the same relationship manager as the other collections, so all four
                // collections of one entity share one tracking state.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Users>("IMSModel.FK__aspnet_Us__Appli__2A4B4B5E", "aspnet_Users");
            }
            set
            {
                // Null is ignored here too, so setting this property to null never detaches
                // existing users.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Users>("IMSModel.FK__aspnet_Us__Appli__2A4B4B5E", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
    #endregion
}

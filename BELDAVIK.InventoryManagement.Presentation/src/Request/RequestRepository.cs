/*
 * Reads and writes part requests and related records through two entity contexts, one for
 * inventory and one for the help desk, which each instance creates and keeps for its whole
 * lifetime. Each query either returns a lazy IQueryable of anonymous rows, which runs only when
 * the caller enumerates it and so needs this instance and its contexts still alive then, or passes
 * the rows to LINQToDataTable, which runs them at once and copies them into a DataTable whose
 * columns follow the row's properties. The Add methods insert one entity and save straight away.
 * GetStatusReason and GetRequisitionStatusReason map a current status reason to the reasons that
 * may follow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Reflection;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public class RequestRepository
    {
        /// <summary>
        /// Inventory context holding part, collection and repair requests, status reasons, states
        /// and product categories. Every method shares it, so a SaveChanges in one Add method also
        /// writes any other change still tracked on it.
        /// </summary>
        IMSEntities imsdb = new IMSEntities();
        /// <summary>
        /// Help-desk context holding service tickets, standby records, categories, sub-categories,
        /// projects and companies. It is separate from imsdb, so a query that needs tables from
        /// both contexts has to join them in memory.
        /// </summary>
        HelpDeskEntities hddb = new HelpDeskEntities();

        /// <summary>
        /// Returns a part request when its status equals status or its ticket ID equals reqno, so
        /// either match is enough. For example, status "Open" with reqno "T1" lists every Open
        /// request plus T1 in any status.
        /// </summary>
        public System.Data.DataTable SearchPartRequest(string reqno, string status)
        {
            var pt = from p in imsdb.PartRequests
                     where (p.PRStatus == status || p.BELDAVIKTicketID == reqno)
                     select new
                     {
                         p.PRID,
                         p.BELDAVIKTicketID,
                         p.CreatedOn,
                         p.PRStatus,
                         p.StatusReason,
                         p.RequiredFor,
                         p.DispatchLocation,
                         p.SiteIncharge,
                         p.SiteContactNo,
                         p.SiteAddress,
                     };

            // Enumerating pt here sends the query to the database; the DataTable holds a copy of
            // the rows, so it stays usable after the query is gone.
            DataTable dt = LINQToDataTable(pt);
            return dt;
        }

        /// <summary>
        /// Returns the ticket whose ID equals tid, with its project, company, category,
        /// sub-category and state names filled in. These are inner joins, so the ticket drops out
        /// if any lookup finds no row. SubCategory is compared as text with SubCatID turned into a
        /// string, so "07" does not match 7. Because the filter on tid comes after the joins, every
        /// ticket's keys are converted, and any ticket whose Category, StateID, ProjectID or
        /// CoreCompany cannot be converted to int makes the whole call throw.
        /// </summary>
        public DataTable GetTicketDetails(string tid)
        {
            // ToList reads the tickets first (Mono's Join opens its outer reader before reading the
            // inner tables on the same connection), so the joins and the Convert calls run
            // in LINQ to Objects and not in SQL. That is also why States from the inventory
            // context can be joined with help-desk tables. Every other table in the join is loaded
            // in full for each call.
            var tc = from t in hddb.ServiceTickets.ToList()
                     join c in hddb.Categories
                     on Convert.ToInt32(t.Category) equals c.CatID
                     join sc in hddb.SubCategories
                     on t.SubCategory equals Convert.ToString(sc.SubCatID)
                     join s in imsdb.States
                     on Convert.ToInt32(t.StateID) equals s.StateID
                     join p in hddb.Projects
                     on Convert.ToInt32(t.ProjectID) equals p.ProjectID
                     join cc in hddb.CoreCompanies
                     on Convert.ToInt32(t.CoreCompany) equals cc.CompanyID
                     where t.BELDAVIKTicketID == tid
                     select new
                     {
                         t.BELDAVIKTicketID,
                         t.ClientCaseID,
                         t.GroupType,
                         p.ProjectName,
                         cc.CompanyName,
                         c.CatName,
                         sc.SubCatName,
                         t.Make,
                         t.Model,
                         t.SiteIncharge,
                         t.SiteContact,
                         t.SiteAddress,
                         s.StateName,
                         t.StateID

                     };

            // tc is already in memory, so this only copies it; an unknown tid gives a table with
            // no rows and no columns.
            DataTable dt = LINQToDataTable(tc);
            return dt;

        }

        /// <summary>
        /// Lazy query over the help-desk tickets whose StatusID is 4; it runs against hddb each
        /// time the caller enumerates it.
        /// </summary>
        public IQueryable GetPartTickets()
        {
            var sl = from st in hddb.ServiceTickets
                     where st.StatusID == 4
                     select new
                     {
                         st.BELDAVIKTicketID,
                         st.ComplaintDateTime,
                         st.GroupType,
                         st.SiteAddress,
                         st.SiteIncharge,
                         st.SiteContact,
                         st.Zone,
                     };
            return sl;
        }

        /// <summary>
        /// Lists standby records for tickets in status 4, with their category and sub-category
        /// names. Only the standby table is read before the joins; ServiceTickets, Categories and
        /// SubCategories are then each read in full and joined in memory. Here SubCategory goes
        /// through Convert.ToInt32, so non-numeric text throws a FormatException instead of
        /// dropping the row, and a null SubCategory becomes 0. A standby record whose TicketID
        /// matches no ticket is left out.
        /// </summary>
        public DataTable GetStandbyRequest()
        {
            var sl = from s in hddb.TicketStandbyProvideds.ToList()
                     join t in hddb.ServiceTickets
                     on Convert.ToInt64(s.TicketID) equals t.TicketID
                     join c in hddb.Categories
                     on Convert.ToInt32(t.Category) equals c.CatID
                     join sc in hddb.SubCategories
                     on Convert.ToInt32(t.SubCategory) equals sc.SubCatID
                     where t.StatusID == 4
                     select new
                     {
                         t.BELDAVIKTicketID,
                         c.ProjectGroup,
                         c.CatName,
                         sc.SubCatName,
                         s.Make,
                         s.Model,
                         s.AssetSerialNo,
                         s.AssetCode,
                         t.SiteName,
                         t.SiteIncharge,
                         t.SiteContact,
                         t.Zone,
                         t.SiteAddress,
                     };
            // Runs the in-memory joins and copies the result.
            DataTable dt = LINQToDataTable(sl);
            return dt;
        }

        /// <summary>
        /// Adds probj and saves at once. If SaveChanges throws, the object stays added in imsdb, so
        /// the next save through this instance tries to write it again.
        /// </summary>
        public void AddPartRequest(PartRequest probj)
        {
            imsdb.PartRequests.AddObject(probj);
            imsdb.SaveChanges();
        }

        /// <summary>
        /// Same pattern as AddPartRequest, for a collection request.
        /// </summary>
        public void AddCollectionRequest(CollectionRequest collobj)
        {
            imsdb.CollectionRequests.AddObject(collobj);
            imsdb.SaveChanges();
        }

        /// <summary>
        /// Same pattern as AddPartRequest, for a repair request.
        /// </summary>
        public void AddRepairRequest(RepairRequest repobj)
        {
            imsdb.RepairRequests.AddObject(repobj);
            imsdb.SaveChanges();
        }
        /// <summary>
        /// Returns the part requests flagged FaultyCollection, newest first, with the status
        /// reason's name in place of its id. Inside the query p is the joined pair: p.p is the
        /// request and p.sr is its reason row. Because this is an inner join, a request whose
        /// StatusReason has no row in RequestStatusReasons is left out.
        /// </summary>
        public DataTable GetCollectionRequest()
        {
            var pt = from p in imsdb.PartRequests.Join(imsdb.RequestStatusReasons, p => p.StatusReason, sr => sr.StatusReasonID, (p, sr) => new { p, sr })
                     where p.p.FaultyCollection == true
                     orderby p.p.CreatedOn descending
                     select new
                     {
                         p.p.PRID,
                         p.p.BELDAVIKTicketID,
                         p.p.CreatedOn,
                         p.p.PRStatus,
                         p.sr.StatusReasonName,
                         p.p.RequiredFor,
                         p.p.DispatchLocation,
                         p.p.SiteIncharge,
                         p.p.SiteContactNo,
                         p.p.SiteAddress
                     };
            return LINQToDataTable(pt);
        }

        /// <summary>
        /// Same join and columns as GetCollectionRequest, but it keeps the requests whose
        /// StatusReason is 2 and returns the query without running it.
        /// </summary>
        public IQueryable GetPurchaseRequest()
        {
            var pt = from p in imsdb.PartRequests.Join(imsdb.RequestStatusReasons, p => p.StatusReason, sr => sr.StatusReasonID, (p, sr) => new { p, sr })
                     where p.p.StatusReason == 2
                     orderby p.p.CreatedOn descending
                     select new
                     {
                         p.p.PRID,
                         p.p.BELDAVIKTicketID,
                         p.p.CreatedOn,
                         p.p.PRStatus,
                         p.sr.StatusReasonName,
                         p.p.RequiredFor,
                         p.p.DispatchLocation,
                         p.p.SiteIncharge,
                         p.p.SiteContactNo,
                         p.p.SiteAddress
                     };
            return pt;
        }

        /// <summary>
        /// Same join and columns as GetPurchaseRequest, filtered to StatusReason 4 and returned as
        /// a lazy query.
        /// </summary>
        public IQueryable GetTRCRequest()
        {
            var pt = from p in imsdb.PartRequests.Join(imsdb.RequestStatusReasons, p => p.StatusReason, sr => sr.StatusReasonID, (p, sr) => new { p, sr })
                     where p.p.StatusReason == 4
                     orderby p.p.CreatedOn descending
                     select new
                     {
                         p.p.PRID,
                         p.p.BELDAVIKTicketID,
                         p.p.CreatedOn,
                         p.p.PRStatus,
                         p.sr.StatusReasonName,
                         p.p.RequiredFor,
                         p.p.DispatchLocation,
                         p.p.SiteIncharge,
                         p.p.SiteContactNo,
                         p.p.SiteAddress
                     };
            return pt;
        }

        public DataTable SearchPartRequest(int prno, DateTime from, DateTime to, string reqno, string status)
        {
            // Any single match on request number, status or ticket ID is enough for a row to be
            // returned, among the requests created from one date to the other.
            var pt = from p in imsdb.PartRequests
                     where (p.PRID == prno || p.PRStatus == status || p.BELDAVIKTicketID == reqno) && p.CreatedOn >= @from && p.CreatedOn <= to
                     select new
                     {
                         p.PRID,
                         p.BELDAVIKTicketID,
                         p.CreatedOn,
                         p.PRStatus,
                         p.StatusReason,
                         p.RequiredFor,
                         p.DispatchLocation,
                         p.SiteIncharge,
                         p.SiteContactNo,
                         p.SiteAddress,
                     };

            DataTable dt = LINQToDataTable(pt);
            return dt;
        }

        /// <summary>
        /// Lazy query giving the ticket number with the numeric TicketID for every help-desk ticket
        /// in status 4.
        /// </summary>
        public IQueryable GetPartRequiredBELDAVIKTickets()
        {
            var pt = from s in hddb.ServiceTickets
                     where s.StatusID == 4
                     select new { s.BELDAVIKTicketID, s.TicketID };

            return pt;
        }

        /// <summary>
        /// Requests whose PRStatus is not the exact text "Closed", newest first, with the reason
        /// name joined in. Whether a different letter case also counts as closed depends on how the
        /// database compares text.
        /// </summary>
        public IQueryable GetPartRequest()
        {
            var pt = from p in imsdb.PartRequests.Join(imsdb.RequestStatusReasons, p => p.StatusReason, sr => sr.StatusReasonID, (p, sr) => new { p, sr })
                     where p.p.PRStatus != "Closed"
                     orderby p.p.CreatedOn descending
                     select new
                     {
                         p.p.PRID,
                         p.p.BELDAVIKTicketID,
                         p.p.CreatedOn,
                         p.p.PRStatus,
                         p.sr.StatusReasonName,
                         p.p.RequiredFor,
                         p.p.DispatchLocation,
                         p.p.SiteIncharge,
                         p.p.SiteContactNo,
                         p.p.SiteAddress
                     };
            return pt;
        }

        /// <summary>
        /// For example, roleId 3 makes the first test true and every request is returned. roleId 1
        /// with userId 15 keeps only the rows whose CreatedBy is 15. Requests without a matching
        /// status reason row are dropped by the join.
        /// </summary>
        public DataTable GetPartRequestTickets(int roleId, int userId)
        {
            // Requestors (roles 1 and 2) see only the requests they created; other roles see all.
            var pt = from p in imsdb.PartRequests.Join(imsdb.RequestStatusReasons, p => p.StatusReason, sr => sr.StatusReasonID, (p, sr) => new { p, sr })
                     where (roleId != 1 && roleId != 2) || p.p.CreatedBy == userId
                     orderby p.p.CreatedOn descending
                     select new
                     {
                         p.p.PRID,
                         p.p.BELDAVIKTicketID,
                         p.p.CreatedOn,
                         p.p.PRStatus,
                         p.sr.StatusReasonName,
                         p.p.RequiredFor,
                         p.p.DispatchLocation,
                         p.p.SiteIncharge,
                         p.p.SiteContactNo,
                         p.p.SiteAddress
                     };
            return LINQToDataTable(pt);
        }

        /// <summary>
        /// Normally gives one row or none. A request whose Category or State id has no matching row
        /// gives an empty table. CategoryID, Category and State are column names given in the
        /// select, so the DataTable uses these names and not the entity names.
        /// </summary>
        public DataTable GetPartRequestByID(long prid)
        {
            // Category and State hold ids; the names come from Product_Category and States.
            var pt = from p in imsdb.PartRequests
                     join c in imsdb.Product_Category on p.Category equals c.CatID
                     join s in imsdb.States on p.State equals s.StateID
                     where p.PRID == prid
                     select new
                     {
                         p.PRID,
                         p.BELDAVIKTicketID,
                         p.PRStatus,
                         p.StatusReason,
                         p.RequiredFor,
                         p.DispatchLocation,
                         p.DispatchAddress,
                         p.Client,
                         p.Customer,
                         CategoryID = c.CatID,
                         Category = c.CatName,
                         p.Make,
                         p.Model,
                         p.SerialNo,
                         p.AssetCode,
                         p.FaultyCollection,
                         p.SiteIncharge,
                         p.SiteContactNo,
                         p.SiteAddress,
                         State = s.StateName
                     };
            return LINQToDataTable(pt);
        }

        /// <summary>
        /// Returns the status reasons that may follow the current one, which is passed as its id in
        /// text. Tracing the branches: "Blank" gives all reasons, "1" gives 2 or 3, "2" gives 1,
        /// "3" gives 4, "4" gives 5 or 6, "5" gives 1, "6" gives 7, "7" gives 8, "8" gives 9 or 10,
        /// and any other value gives 11. For example, "4" yields the rows with SRID 5 and 6. Each
        /// row is an SRID and SRName pair, and the query runs only when it is enumerated.
        /// </summary>
        public IQueryable GetStatusReason(string currentstatusreason)
        {
            if (currentstatusreason == "Blank")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
            else if (currentstatusreason == "1")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID == 2 || s.StatusReasonID == 3
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "2")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID == 1 
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "3")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID == 4 
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "4")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID ==5 || s.StatusReasonID == 6
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "5")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID == 1
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
            else if (currentstatusreason == "6")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID == 7 
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
            else if (currentstatusreason == "7")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID == 8 
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "8")
            {
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID == 9 || s.StatusReasonID == 10
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
            else 
            {
                // Reached for null, for "9", "10" and "11", and for text such as " 1" that does
                // not match exactly, because == on strings compares the exact characters.
                var sr = from s in imsdb.RequestStatusReasons
                         where s.StatusReasonID == 11
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
        }

        /// <summary>
        /// Same branch-by-branch mapping as GetStatusReason, but it reads
        /// TransferRequestStatusReason. The two methods are separate copies, so a change to one
        /// mapping does not carry over to the other.
        /// </summary>
        public IQueryable GetRequisitionStatusReason(string currentstatusreason)
        {
            if (currentstatusreason == "Blank")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
            else if (currentstatusreason == "1")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID == 2 || s.StatusReasonID == 3
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "2")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID == 1
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "3")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID == 4
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "4")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID ==5 || s.StatusReasonID == 6
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "5")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID == 1
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
            else if (currentstatusreason == "6")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID == 7
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
            else if (currentstatusreason == "7")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID == 8
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }

            else if (currentstatusreason == "8")
            {
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID == 9 || s.StatusReasonID == 10
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
            else
            {
                // Reached for null and for every text not listed above, including "9" and above.
                var sr = from s in imsdb.TransferRequestStatusReason
                         where s.StatusReasonID == 11
                         select new
                         {
                             SRID = s.StatusReasonID,
                             SRName = s.StatusReasonName
                         };
                return sr;
            }
        }

        /// <summary>
        /// Runs the sequence and copies each element into a DataRow, with one column per public
        /// property. The columns are built only from the first element, so every later element must
        /// have the same property names, as the elements of one anonymous type do. An empty or null
        /// sequence gives a table with no columns, so code that reads a column by name finds none.
        /// </summary>
        public DataTable LINQToDataTable<T>(IEnumerable<T> varlist)
        {
            DataTable dtReturn = new DataTable();
            // column names
            PropertyInfo[] oProps = null;
            if (varlist == null) return dtReturn;
            foreach (T rec in varlist)
            {
                // Use reflection to get property names, to create table, Only first time, others will follow 
                if (oProps == null)
                {
                    // GetType gives the runtime type, so the columns come from the element's
                    // actual properties even when T is object. A null first element would throw
                    // here.
                    oProps = rec.GetType().GetProperties();
                    foreach (PropertyInfo pi in oProps)
                    {
                        Type colType = pi.PropertyType;
                        // A Nullable<T> property becomes a column of T, because DataColumn does
                        // not accept Nullable types; null values are stored as DBNull in the row
                        // loop.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }
                        dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
                    }
                }
                // NewRow gives a row with the table's columns, but the row belongs to the table
                // only after Rows.Add.
                DataRow dr = dtReturn.NewRow();
                foreach (PropertyInfo pi in oProps)
                {
                   // Each property is read twice, once for the null test and once for the value,
                   // and empty cells are stored as DBNull.Value.
                   dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue(rec, null);
                }
                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }
    }
}

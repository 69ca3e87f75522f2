/*
 * Read-only lookups behind the warehouse, stock, part-request and internal-transfer screens,
 * written in two styles. The LINQ methods query the shared entity context imsdb and either return
 * a deferred IQueryable or pass the query to LINQToDataTable. The ADO.NET methods each open their
 * own SqlConnection from strconn, run a stored procedure or a parameterised text query, fill a
 * DataTable or DataSet through SqlDataAdapter and then close the connection. No method depends on
 * another having run first. In several of them a zero id or an empty string means "do not filter".
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {
        public DataTable GetWarehouseTableByState(long wstate)
        {
            IQueryable<dynamic> qry;

            // A state of 0 means all states. Because the join is an inner join, a warehouse whose
            // State has no matching States row is left out in both branches.
            if (wstate == 0)
            {
                // Distinct is applied only in this branch. Each (WareHouseID, WareHouseName) pair
                // then appears once however many rows the join produces for it.
                qry = (from w in imsdb.WareHouse
                       join s in imsdb.States
                       on w.State equals s.StateID
                       select new
                       {
                           w.WareHouseID,
                           w.WareHouseName
                       }).Distinct();

                return LINQToDataTable(qry);
            }
            else
            {
                // In the filtered branch, wstate 3 keeps only warehouses whose State is 3. No
                // Distinct is applied here, so any duplicate join rows are kept.
                qry = from w in imsdb.WareHouse
                      join s in imsdb.States
                      on w.State equals s.StateID
                      where w.State == wstate
                      select new
                         {
                             w.WareHouseID,
                             w.WareHouseName
                         };

                return LINQToDataTable(qry);
            }
        }

        public DataTable GetPartAgeingDashboard()
        {
            DataTable ageingTickets = new DataTable();

            // Uses the same pattern as the other stored-procedure readers: open, execute through
            // the adapter, then close before returning the filled table.
            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            // The procedure takes no parameters. Fill into a DataTable loads only the first result
            // set the procedure returns.
            SqlCommand cmd = new SqlCommand("usp_TestGetAgeingTickets", con);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(ageingTickets);
            con.Close();
            return ageingTickets;
        }

        //Method to Dispaly Part Ageing Tickets Dash Board
        public DataSet GetAgeDashboard()
        {
            DataSet ds = new DataSet();

            // Unlike GetPartAgeingDashboard, this calls a different procedure and fills a DataSet.
            // Every result set it returns becomes its own table, in order: ds.Tables[0],
            // ds.Tables[1] and so on.
            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            SqlCommand cmd = new SqlCommand("usp_GetAgeingTickets", con);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(ds);
            con.Close();
            return ds;
        }

        //Method to Dispaly Part Request Tickets Details
        public DataTable GetPartRequestTicket(String requiredFor, String statusReason)
        {
            DataTable partRequests = new DataTable();

            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            SqlCommand cmd = new SqlCommand("Usp_PartRequestDetails", con);
            cmd.CommandType = CommandType.StoredProcedure;
            // Both strings go to the procedure as they are. How an empty or null value is treated
            // depends on the procedure.
            cmd.Parameters.AddWithValue("@RequiredFor", requiredFor);
            cmd.Parameters.AddWithValue("@StatusReason", statusReason);
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(partRequests);
            con.Close();
            return partRequests;
        }



        //Method to Dispaly Part Request Tickets Details
        public DataSet GetPartTicket(String Selname, String SelStatus)
        {
            DataSet ds = new DataSet();

            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            // Calls the same procedure with the same two parameters as GetPartRequestTicket. The
            // difference is that this fills a DataSet, so callers get every result set and not
            // just the first.
            SqlCommand cmd = new SqlCommand("Usp_PartRequestDetails", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@RequiredFor", Selname);
            cmd.Parameters.AddWithValue("@StatusReason", SelStatus);

            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(ds);
            con.Close();
            return ds;
        }

        //Method to Dispaly Part Request Tickets Dash Board
        public DataTable GetPartRequestDashboard()
        {
            DataTable ds = new DataTable();

            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            // A parameterless procedure. Its first result set becomes the returned table, despite
            // the variable being named ds.
            SqlCommand cmd = new SqlCommand("Usp_PartRequest", con);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(ds);
            con.Close();
            return ds;
        }

        public DataTable GetProductsByWarehouse(long whid)
        {
            DataTable products = new DataTable();

            SqlConnection scon = new SqlConnection(strconn);

            scon.Open();

            SqlCommand cmd = new SqlCommand();
            string strquery = "";

            // A whid of 0 lists products from every warehouse. Any other value, for example 5,
            // keeps only products that have an item row with Warehouse = 5.
            if (whid != 0)
            {
                // DISTINCT applies to the whole selected row, not only to the parenthesised
                // ProductName. The result therefore has one row per (ProductName, ProductID) pair,
                // however many item rows that product has in the warehouse.
                strquery = "Select Distinct(Prd.ProductName), Items.ProductID from Product_Master Prd Inner Join Product_Items Items ON Prd.ProductID = Items.ProductID where Warehouse = @Warehouse";
                // The id is sent as a string, so AddWithValue types the parameter as text. SQL
                // Server converts it when comparing it with Warehouse.
                cmd.Parameters.AddWithValue("@Warehouse", whid.ToString());
            }
            else
            {
                strquery = "Select Distinct(Prd.ProductName), Items.ProductID from Product_Master Prd Inner Join Product_Items Items ON Prd.ProductID = Items.ProductID ";
            }



            cmd.CommandText = strquery;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = scon;

            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(products);
            scon.Close();
            return products;
        }

        public DataTable GetTransferStatusReasons(string selectedid)
        {
            DataTable statusReasons = new DataTable();

            SqlConnection scon = new SqlConnection(strconn);

            scon.Open();

            SqlCommand cmd = new SqlCommand();
            string strquery = "";

            // Only the exact empty string selects the unfiltered query. A null selectedid takes
            // the filtered branch, and the null-coalescing below then sends an empty string as
            // @ReID.
            if (selectedid != "")
            {
                // The inner join on StatusReasonName keeps only reasons that appear in
                // TransferRequestStatusReason. GROUP BY collapses the many transfer rows that
                // share a reason into one (StatusReasonID, StatusReasonName) row.
                strquery = "Select TR.StatusReasonID, IT.StatusReasonName from Internal_transfer IT Inner Join TransferRequestStatusReason TR ON IT.StatusReasonName = TR.StatusReasonName where ReID = @ReID Group by TR.StatusReasonID, IT.StatusReasonName ";
                cmd.Parameters.AddWithValue("@ReID", selectedid ?? string.Empty);
            }

            else
            {
                strquery = "Select TR.StatusReasonID, IT.StatusReasonName from Internal_transfer IT Inner Join TransferRequestStatusReason TR ON IT.StatusReasonName = TR.StatusReasonName Group by TR.StatusReasonID, IT.StatusReasonName";
            }



            cmd.CommandText = strquery;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = scon;

            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(statusReasons);
            scon.Close();
            return statusReasons;
        }

        public DataSet GetWarehouseProductStock(String whid, String proid)
        {
            DataSet ds = new DataSet();

            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            // Both ids are passed as strings, so their parameters are typed as text. The adapter
            // fills one table per result set the procedure returns.
            SqlCommand cmd = new SqlCommand("proc_Testing", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@WareHouseID", whid);
            cmd.Parameters.AddWithValue("@ProductID", proid);



            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(ds);
            con.Close();
            return ds;
        }

        public DataSet SearchProductSerialwise(string SerialNumber)
        {
            DataSet ds = new DataSet();

            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            SqlCommand cmd = new SqlCommand("usp_ProductSerialwise", con);
            cmd.CommandType = CommandType.StoredProcedure;
            // The serial number is passed unchanged. Matching rules such as exact or partial match
            // are left to the procedure.
            cmd.Parameters.AddWithValue("@SerialNumber", SerialNumber);



            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(ds);
            con.Close();
            return ds;
        }

        public DataSet GetWarehouseStock(string WareHouseID)
        {
            DataSet ds = new DataSet();

            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            SqlCommand cmd = new SqlCommand("Warehouse_to_Warehouse", con);
            cmd.CommandType = CommandType.StoredProcedure;
            // The warehouse id is the only input. Each result set from the procedure becomes a
            // table in the returned DataSet.
            cmd.Parameters.AddWithValue("@WareHouseID", WareHouseID);



            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(ds);
            con.Close();
            return ds;
        }

        public DataTable GetReceiverTicketByID(string UserID)
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // Reads the Final_transfer rows for this user that are pending dispatch, active,
            // approved and courier-assigned but not rejected. GROUP BY over every selected column
            // leaves one row per distinct combination, so repeated line rows of the same ticket
            // appear once.
            string strQuery = "Select ReID, Requisition_Decription, FromWareHouseName, ToWareHouseName, StatusName, StatusReasonName from Final_transfer where StatusReasonName='Pending Dispatch' and IsActive='1' and Approve='1' and Courier='1' and Rejected='0' and UserID=@UserID Group By ReID, Requisition_Decription, FromWareHouseName, ToWareHouseName, StatusName, StatusReasonName ";

            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            // A null UserID is sent as an empty string rather than DBNull, which matches only rows
            // whose UserID compares equal to ''.
            myCommand.Parameters.AddWithValue("@UserID", UserID ?? string.Empty);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }

        public DataTable GetCourierTicketByID(string UserID)
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // Uses the same columns and grouping as GetReceiverTicketByID, but with no status,
            // approval or courier conditions. Every grouped row for the user is returned, whatever
            // its stage.
            string strQuery = "Select ReID, Requisition_Decription, FromWareHouseName, ToWareHouseName, StatusName, StatusReasonName from Final_transfer where UserID=@UserID Group By ReID, Requisition_Decription, FromWareHouseName, ToWareHouseName, StatusName, StatusReasonName ";

            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            myCommand.Parameters.AddWithValue("@UserID", UserID ?? string.Empty);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }

        public DataTable GetRejectRequestTicketByID(string UserID)
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // Reads Internal_transfer rather than Final_transfer, so the source warehouse column
            // is WareHouseName instead of FromWareHouseName. Callers that bind by column name must
            // use the matching name.
            string strQuery = "Select ReID, Requisition_Decription, WareHouseName, ToWareHouseName, StatusName, StatusReasonName from Internal_transfer where StatusReasonName='Transfer Rejected' and Rejected='1' and UserID=@UserID Group By ReID, Requisition_Decription, WareHouseName, ToWareHouseName, StatusName, StatusReasonName ";

            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            myCommand.Parameters.AddWithValue("@UserID", UserID ?? string.Empty);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }

        public DataTable GetViewPTicketByID(string selectedid)
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // Select * returns every column and every line row of the ticket without grouping. A
            // ticket only shows up while it is active, not rejected and still in Pending Approval.
            string strQuery = "Select * from Internal_transfer where StatusReasonName='Pending Approval' and IsActive='1' and Rejected='0' and ReID=@ReID";


            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            myCommand.Parameters.AddWithValue("@ReID", selectedid ?? string.Empty);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }

        public DataTable GetViewRejectedTicketByID(string selectedid)
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // Any active rejected ticket with this ReID is returned whatever its StatusReasonName,
            // unlike GetRejectRequestTicketByID, which also requires 'Transfer Rejected'.
            string strQuery = "Select * from Internal_transfer where IsActive='1' and Rejected='1' and ReID=@ReID";


            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            myCommand.Parameters.AddWithValue("@ReID", selectedid ?? string.Empty);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }

        public DataTable GetViewTicketByID(string selectedid)
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // The widest ticket view: only IsActive and ReID are checked, so pending, approved and
            // rejected rows are all returned.
            string strQuery = "Select * from Internal_transfer where IsActive='1' and ReID=@ReID";


            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            myCommand.Parameters.AddWithValue("@ReID", selectedid ?? string.Empty);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }

        public DataTable PendingRejectedRequest(string UserID)
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // Filters on IsActive, Rejected and UserID only. No status reason is checked, so every
            // active rejected row of the user is returned as a full ungrouped row.
            string strQuery = "Select * from Internal_transfer where IsActive='1' and Rejected='1' and UserID=@UserID";


            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            myCommand.Parameters.AddWithValue("@UserID", UserID ?? string.Empty);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }

        public DataTable SearchPendingRequestWarehouse(string UserID)
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // Pending approval rows with Courier='0' and Rejected='0' for this user, grouped like
            // the other ticket lists so that each ticket combination appears once.
            string strQuery = "select ReID, Requisition_Decription, WareHouseName, ToWareHouseName, StatusName, StatusReasonName from Internal_transfer where StatusReasonName='Pending Approval' and IsActive='1' and Courier='0' and Rejected='0' and UserID=@UserID Group By ReID, Requisition_Decription, WareHouseName, ToWareHouseName, StatusName, StatusReasonName ";

            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            myCommand.Parameters.AddWithValue("@UserID", UserID ?? string.Empty);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }

        public DataTable SearchallRequest()
        {
            DataTable datatable = new DataTable();

            SqlConnection myConnection = new SqlConnection(strconn);

            myConnection.Open();

            // No user or status filter: every active internal transfer, grouped to one row per
            // column combination.
            string strQuery = "Select ReID, Requisition_Decription, WareHouseName, ToWareHouseName, StatusName, StatusReasonName from Internal_transfer where IsActive='1' Group By ReID, Requisition_Decription, WareHouseName, ToWareHouseName, StatusName, StatusReasonName";

            SqlCommand myCommand = new SqlCommand(strQuery, myConnection);
            myCommand.ExecuteNonQuery();

            SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
            adapter.Fill(datatable);
            myConnection.Close();

            return datatable;
        }



        public IQueryable GetAvailableProductCategory()
        {
            // The inner join limits the result to categories that have at least one product.
            // Distinct then turns the one-row-per-product join into one row per (Category,
            // CatName).
            var catProduct = from m in imsdb.Product_Master
                             join c in imsdb.Product_Category
                                 on m.Category equals c.CatID
                             select new
                             {
                                 m.Category,
                                 c.CatName
                             };

            // The query is returned unexecuted. It runs when the caller enumerates or binds it, so
            // imsdb must still be usable at that point.
            IQueryable<dynamic> pcat = catProduct.Distinct();

            return pcat;
        }

        public IQueryable GetProductSubCategory(int pcid)
        {
            // A pcid of 0 returns every subcategory. Any other value, for example 2, returns only
            // subcategories whose CatID is 2. Both branches return the same (SubCatID, SubCatName)
            // shape, so callers can bind either one.
            if (pcid == 0)
            {
                var psc = from sc in imsdb.Product_SubCategory
                          select new
                          {
                              sc.SubCatID,
                              sc.SubCatName
                          };

                return psc;
            }
            else
            {
                var fpsc = imsdb.Product_SubCategory.Where(sc => sc.CatID == pcid);

                var psc = from sc in fpsc
                          select new
                          {
                              sc.SubCatID,
                              sc.SubCatName
                          };

                return psc;
            }
        }

        public IQueryable GetProductMake(int pcid)
        {
            // There is no 0 shortcut here: a pcid of 0 keeps only products whose Category is 0.
            var fpm = imsdb.Product_Master.Where(m => m.Category == pcid);

            // Distinct over a single-property projection returns each Make_Brand value once. Three
            // products with the same make in the category produce one row, and a null make becomes
            // a row of its own.
            var pm = (from p in fpm
                      select new
                      {
                          p.Make_Brand
                      }).Distinct();

            return pm;
        }
    }
}

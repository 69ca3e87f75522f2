/*
 * Data-access methods for products, stock items and the in/out register. Most methods query the
 * class's imsdb context. Some return IQueryable of anonymous rows, which only run when the caller
 * enumerates them. Others turn results into a DataTable through LINQToDataTable. AddRegisterEntry
 * is the only write, and it saves at once. GetTransferRequestByID skips the context and calls a
 * stored procedure over plain ADO.NET, using the class's strconn.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {
        /// <summary>
        /// A catid of 0 returns every product. Any other value keeps only products whose Category
        /// equals it. Either way the rows hold just ProductID and ProductName.
        /// </summary>
        public IQueryable GetProductsNameID(int catid)
        {
            if (catid == 0)
            {
                var records = from p in imsdb.Product_Master
                              select new { p.ProductID, p.ProductName };
                return records;
            }
            else
            {
                var records = from p in imsdb.Product_Master where p.Category == catid
                              select new { p.ProductID, p.ProductName };
                return records;
            }
        }

        /// <summary>
        /// Using this function, we get the total quantity of item received for the particular ProductID
        /// </summary>
        /// <param name="ProID">ProductID for which we need to know the Item count</param>
        /// <returns>Count of Items for a particular product</returns>
        public Int64 GetItemCount(Int64 ProID)
        {
            // The count runs in the database. It counts Product_Items rows, so a product with no
            // items gives 0.
            var count = (from pi in imsdb.Product_Items
                         where pi.ProductID == ProID
                         select pi.ItemID).Count();
            return count;
        }

        public DataTable GetMakeModelByProduct(Int64 proid)
        {
            // The DataTable has Make_Brand and Model_Type columns. It is empty when no product has
            // this ID.
            var makemodel = (from p in imsdb.Product_Master where p.ProductID == proid
                             select new { p.Make_Brand, p.Model_Type });
            DataTable records = LINQToDataTable(makemodel);
            return records;
        }

        /// <summary>
        /// Returns 1 if any item already carries this exact serial number and 0 otherwise. The
        /// comparison is done by the database.
        /// </summary>
        public int CheckSrNoExist(string newsr)
        {
            var srno = from i in imsdb.Product_Items where i.SerialNumber == newsr select i;
            if(srno.Count() > 0)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        public void AddRegisterEntry(InOutRegister ioobj)
        {
            imsdb.InOutRegister.AddObject(ioobj);
            // SaveChanges writes the new row and any other changes pending on imsdb.
            imsdb.SaveChanges();
        }

        public IQueryable GetInwardRegister()
        {
            // Left join: entries saved without a part request are listed too.
            var records = from io in imsdb.InOutRegister
                          join pr in imsdb.PartRequests
                          on io.PartRequestID equals pr.PRID into prs from pr in prs.DefaultIfEmpty()
                          where io.IO_Type == "IN"
                          orderby io.CreatedDate descending
                          select new { io.IO_ID,io.IO_Code,io.IO_Type,io.IO_ReasonType,io.IO_Against,
                                        pr.Category,pr.SubCategory,pr.Make,pr.Model,io.IO_Note };
            // For IN rows with no matching request, Category, SubCategory, Make and Model come
            // back null.
            return records;
        }

        public IQueryable GetOutwardRegister()
        {
            // OUT rows are read from the register alone, newest first, and carry the delivery
            // fields instead of part-request details.
            var records = from io in imsdb.InOutRegister where io.IO_Type == "OUT"
                          orderby io.CreatedDate descending
                          select new { io.IO_ID,io.IO_Code,io.IO_Type,io.IO_ReasonType,io.IO_Against,io.Delivery_Type,io.Delivery_By,io.Delivery_Proof_Type,
                                        io.Delivery_Proof_No,io.IO_Note};
            return records;
        }

        public DataTable GetOutwardRegisterByID(long ioid)
        {
            // One DataTable row is returned for each register entry with this IO_ID, or an empty
            // table if there is none.
            var records = from io in imsdb.InOutRegister where io.IO_ID == ioid
                          select new { io.IO_ID,io.IO_Code,io.IO_Against,io.IO_ReasonType,io.CreatedDate,io.ETD,io.Warehouse,io.Product_Category,io.Product_Make,
                                        io.Product_Model,io.Product_SerialNo,io.Product_AssetCode,io.Delivery_Type,io.Delivery_By,io.Delivery_Proof_Type,io.Delivery_Proof_No,io.IO_Note };
            return LINQToDataTable(records);
        }

        public DataTable GetTransferRequestByID(string regid)
        {
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(strconn);
            cn.Open();
            SqlCommand cmd = new SqlCommand("Usp_Transfer_Final", cn);
            cmd.CommandType = CommandType.StoredProcedure;
            // regid is sent as the @ReID parameter value, not joined into the SQL text.
            cmd.Parameters.AddWithValue("@ReID", regid);

            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            // Fill loads every result row of the procedure into dt before the connection is
            // closed.
            adp.Fill(dt);
            cn.Close();
            return dt;
        }

        public Int64 GetMaxInOutRegisterID()
        {
            // The maximum is computed in the database. On an empty register it yields null, which
            // cannot become an Int64, so the call throws.
            var maxId = imsdb.InOutRegister.Select(io => io.IO_ID).Max();
            return maxId;
        }

        public DataTable GetStockByStateMakeModel(int strstate,string strmake,string strmodel)
        {
            // Runs the mapped stored procedure with state, make and model and copies its result
            // rows into a DataTable.
            var stockdet = imsdb.usp_GetItemsByStateMakeModel(strstate, strmake, strmodel);
            DataTable dt = LINQToDataTable(stockdet);
            return dt;
        }
    }
}

/*
 * Builds the stock dashboard data in two ways. One is a LINQ query over product items joined to
 * their product master rows, counted per product and optionally limited to one user's warehouses.
 * The other loads a stored procedure's result into a DataTable. LINQToDataTable turns any sequence
 * of objects into a DataTable by reflecting over their public properties. The LINQ queries run
 * against the imsdb context held by the instance, and the SQL path uses the connection string read
 * into strconn when the instance is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.SqlClient;

using System.Reflection;
using System.Configuration;
using BELDAVIK.InventoryManagement.Presentation;
using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {
        /// <summary>
        /// Each repository instance holds its own contexts; the query returned by
        /// GetStockDashboardByRegion does not run until it is enumerated, and it then runs through
        /// this imsdb.
        /// </summary>
        IMSEntities imsdb = new IMSEntities();
        HelpDeskEntities hddb = new HelpDeskEntities();

        /// <summary>
        /// To Get Stock dashboard data by RIDs
        /// </summary>
        /// <param name="rid">RID</param>
        /// <param name="uid">User ID</param>
        /// <returns>IQueryable data by rid</returns>
        public IQueryable GetStockDashboardByRegion(int rid, int uid)
        {
            // Only rid 5 limits stock to the warehouses linked to uid; for any other rid, uid is
            // ignored and every item is counted.
            if (rid == 5)
            {
                // Kept as an unexecuted query, not a list, so the Contains below is translated
                // into the same database query instead of a separate round trip.
                var whlist = (from uw in imsdb.UserWarehouses
                              where uw.UserID == uid
                              select uw.WHID);
                var Pro_Query = (from i in imsdb.Product_Items
                                 join p in imsdb.Product_Master
                                 on i.ProductID equals p.ProductID
                                 select new { i, p }).Where(h => whlist.Contains(h.i.Warehouse));
                // Gives one row per distinct name, part number and ROL, and Stock_Count is the
                // number of item rows in that group. For example, a product with three items in
                // the user's warehouses gives 3, and a product with no items gives no row because
                // the join is an inner join.
                var NewPro_Query =
                           from p in Pro_Query
                           group p by new { p.p.ProductName, p.p.PartNumber, p.p.ROL } into grp
                           select new
                           {
                               Product_Name = grp.Key.ProductName,
                               Product_Part_Number = grp.Key.PartNumber,
                               product_ROL = grp.Key.ROL,
                               Stock_Count = grp.Count()
                           };
                return NewPro_Query;
            }
            else
            {
                var Pro_Query = (from i in imsdb.Product_Items
                                 join p in imsdb.Product_Master
                                 on i.ProductID equals p.ProductID
                                 select new { i, p });
                var NewPro_Query =
                           from p in Pro_Query
                           group p by new { p.p.ProductName, p.p.PartNumber, p.p.ROL } into grp
                           select new
                           {
                               Product_Name = grp.Key.ProductName,
                               Product_Part_Number = grp.Key.PartNumber,
                               product_ROL = grp.Key.ROL,
                               Stock_Count = grp.Count()
                           };
                return NewPro_Query;
            }
        }

        /// <summary>
        /// To get Stock dashboard information
        /// </summary>
        /// <returns>DataTable as return</returns>

        public DataTable GetProductDashboard()
        {
            DataTable objProductDashboard = new DataTable();
            SqlConnection con = new SqlConnection(strconn);

            con.Open();
            // No parameters are passed; the table's columns come from whatever result set the
            // procedure returns.
            SqlCommand cmd = new SqlCommand("Usp_Stock_Dashboard", con);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            // Fill leaves an already open connection open, so the Close after it is what releases
            // the connection.
            adp.Fill(objProductDashboard);
            con.Close();

            return objProductDashboard;

            
        }

        /// <summary>
        /// Items of one product, for the product dashboard
        /// </summary>
        public DataTable GetProductDashboard(int proid)
        {
            return SearchItems(0, proid, 0);
        }
        /// <summary>
        /// To parse linq entities to Datatable
        /// </summary>
        /// <param name="varlist">object as IEnumerable</param>
        /// <returns>Datatable</returns>
        public DataTable LINQToDataTable<T>(IEnumerable<T> varlist)
        {
            DataTable dtReturn = new DataTable();

            // column names 
            PropertyInfo[] oProps = null;

            // A null sequence gives an empty table; an empty sequence also gives a table with no
            // columns, since columns are created only from the first element.
            if (varlist == null) return dtReturn;

            foreach (T rec in varlist)
            {
                // Use reflection to get property names, to create table, Only first time, others will follow 
                if (oProps == null)
                {
                    // Columns come from the runtime type of the first element, and its
                    // PropertyInfo array is reused for every row, so all elements must share that
                    // type.
                    oProps = rec.GetType().GetProperties();
                    foreach (PropertyInfo pi in oProps)
                    {
                        Type colType = pi.PropertyType;

                        // DataColumn cannot take Nullable<T> as its type, so an int? property
                        // becomes an int column, and a null value is stored as DBNull below.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                        == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }

                        dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
                    }
                }

                DataRow dr = dtReturn.NewRow();

                foreach (PropertyInfo pi in oProps)
                {
                    dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue
                    (rec, null);
                }

                dtReturn.Rows.Add(dr);
            }

            return dtReturn;
        }

        /// <summary>
        /// Read when the instance is constructed; a missing ApplicationServices entry makes the
        /// indexer return null, and construction then fails with a NullReferenceException.
        /// </summary>
        string strconn = ConfigurationManager.ConnectionStrings["ApplicationServices"].ConnectionString;

        /// <summary>
        /// Product information
        /// </summary>
        public class ProductClass
        {
            /// <summary>
            /// Public fields, not properties, so LINQToDataTable would produce a table with no
            /// columns from objects of this class.
            /// </summary>
            public long Product_ID;
            public string Product_Name;
            public string Product_Category;
            public string Product_SubCategory;
            public string Product_Make;
            public string Product_Model;
            public string Product_ROL;
            public string Product_QOH;
            public string Product_Notes;
            public string Product_Image;
            public string Product_IsActive;
            public string Product_CreatedDate;
            public string Product_CreatedTime;
            public string Product_CreatedBy;
            public DateTime CreatedOn;
        }

        /// <summary>
        /// Product list entry
        /// </summary>
        public class ProductList
        {
            /// <summary>
            /// Also fields only; every value is held as a string, including ROL and Available.
            /// </summary>
            public string Name;
            public string Category;
            public string SubCategory;
            public string Make;
            public string Model;
            public string Notes;
            public string ROL;
            public string Available;
        }
    }
}

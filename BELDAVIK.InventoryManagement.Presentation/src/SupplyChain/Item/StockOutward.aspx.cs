using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class StockOutward : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();
        /// <summary>
        /// A second data context used directly for the challan's ID lookup, separate from the
        /// repository.
        /// </summary>
        IMSEntities db = new IMSEntities();

         protected void Page_Load(object sender, EventArgs e)
         {
             Response.Cache.SetCacheability(HttpCacheability.NoCache);
             Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
             Response.Cache.SetNoStore();

             if (!Page.IsPostBack)
             {
                 PopulateGrid();
                 // Lists the available items of every category (0) for picking an asset code;
                 // loaded only on first visit.
                 gvitems.DataSource = scr.GetItemsByCategory(0);
                 gvitems.DataBind();
             }

         }
         /// <summary>
         /// Order matters: the register row must be saved before its ID can be read, and the item
         /// is updated with that ID before the report is built from it.
         /// </summary>
         protected void btnSave_Click(object sender, EventArgs e)
         {
             // The validators ask for an existing item among the rest; until they are met nothing
             // is saved.
             if (!Page.IsValid)
             {
                 return;
             }
             InOutRegister OUT = new InOutRegister();
             OUT.CreatedDate = DateTime.Now;
             OUT.Delivery_Type = ddlDeliveryType.SelectedValue;
             OUT.Delivery_By = txtDeliveryBy.Text;
             OUT.Delivery_Proof_Type = ddlProofType.SelectedValue;
             OUT.Delivery_Proof_No = txtProofNo.Text;
             OUT.IO_Against = txtAgainst.Text;
             // Requires the "against" text to be numeric; anything else throws before any save.
             OUT.PartRequestID = Convert.ToInt64(txtAgainst.Text);
             OUT.IO_Code ="OUT "+  Convert.ToString(DateTime.Now);
             OUT.IO_Note = txtNote.Text;
             OUT.IO_ReasonType = ddlReason.SelectedValue;
             OUT.IO_Type = "OUT";
             OUT.Product_ItemCode = txtAssetCode.Text;
             OUT.Product_AssetCode = txtAssetCode.Text;
             OUT.Product_Category = txtCategory.Text;
             OUT.Product_Make = txtMake.Text;
             OUT.Product_Model = txtModel.Text;
             OUT.Product_SerialNo = txtSN.Text;
             OUT.Product_SubCategory = txtSubCategory.Text;
             OUT.Warehouse = txtWarehouse.Text;
             scr.AddRegisterEntry(OUT);
             //---Report Start----
             // The ID the database gave the row just added.
             long ioid = OUT.IO_ID;
             // The PDF is named after the register ID, e.g. ID 57 gives "57.pdf".
             string filename = ioid + ".pdf";
             scr.UpdateItemDetails(Convert.ToInt64(txtItemID.Text.Trim()), ioid, filename);
             //---Report End----
             PopulateGrid();
             txtAssetCode.Text = "";
             txtWarehouse.Text = "";
             txtPartNo.Text = "";
             txtSN.Text = "";
             txtAgainst.Text = "";
             txtCategory.Text = "";
             txtSubCategory.Text = "";
             txtMake.Text = "";
             txtModel.Text = "";
             txtNote.Text = "";
             txtDeliveryBy.Text = "";
             txtProofNo.Text = "";

             // Runs last because exporting to the HTTP response ends the current response; nothing
             // after it would run.
             GenerateReport(ioid, filename);

         }
        public void PopulateGrid()
        {
            gvlist.DataSource = scr.GetOutwardRegister();
            gvlist.DataBind();
        }
        protected void btnReport_Click(object sender, EventArgs e)
        {
            // The challan of the latest outward entry against the part request on the form; the
            // button skips the form's validation, so only Against's own validator is asked.
            RequiredFieldValidator4.Validate();
            if (!RequiredFieldValidator4.IsValid)
            {
                return;
            }
            long prid = Convert.ToInt64(txtAgainst.Text);
            long? ioid = (from s in db.InOutRegister where s.IO_Type == "OUT" && s.PartRequestID == prid select (long?)s.IO_ID).Max();
            if (ioid == null)
            {
                return;
            }
            string filename = ioid + ".pdf";

            GenerateReport(ioid.Value, filename);

        }
        /// <summary>
        /// Exports once to the PDF folder on disk and once to the browser as an attachment named
        /// "Delivery Challan"; the folder must exist and be writable.
        /// </summary>
        protected void GenerateReport(long ioid, string filename)
        {
            string PDFfolder = Server.MapPath("~/PDF Files");
            string filepath = PDFfolder + "//" + filename;

            // Exporting to the response ends it; the report is released on the way out.
            using (ReportDocument rptdoc = new ReportDocument())
            {
                rptdoc.Load(Server.MapPath("~/Print/DeliveryChallan.rpt"));
                rptdoc.SetDataSource(scr.GetOutwardRegisterByID(ioid));
                rptdoc.ExportToDisk(ExportFormatType.PortableDocFormat, filepath);
                rptdoc.ExportToHttpResponse(ExportFormatType.PortableDocFormat, Response, true, "Delivery Challan");
                crvdc.ReportSource = rptdoc;
            }

        }
        protected void txtAgainst_TextChanged(object sender, EventArgs e)
        {
            long id = Convert.ToInt64(txtAgainst.Text);
            DataTable dt = scr.GetPartRequestByID(id);
            if (dt.Rows.Count > 0)
            {
                txtCustomer.Text = Convert.ToString(dt.Rows[0]["Customer"]);
                txtClient.Text = Convert.ToString(dt.Rows[0]["Client"]);
                txtDispatchLocation.Text = Convert.ToString(dt.Rows[0]["DispatchLocation"]);
                txtCategory.Text = Convert.ToString(dt.Rows[0]["Category"]);
                txtSubCategory.Text = Convert.ToString(dt.Rows[0]["SubCategory"]);
                txtMake.Text = Convert.ToString(dt.Rows[0]["Make"]);
                txtModel.Text = Convert.ToString(dt.Rows[0]["Model"]);
            }
        }
        /// <summary>
        /// Fills the item fields from the typed asset code; if no row matches, the item is cleared
        /// and the other fields keep their earlier values.
        /// </summary>
        protected void txtAssetCode_TextChanged(object sender, EventArgs e)
        {
            string asid = txtAssetCode.Text;
            DataTable dt = scr.GetItemDetailsByItemCode(asid);
            if (dt.Rows.Count > 0)
            {
                txtItemID.Text = Convert.ToString(dt.Rows[0]["ItemID"]);
                txtCost.Text = Convert.ToString(dt.Rows[0]["SellingPrice"]);
                txtPartNo.Text = Convert.ToString(dt.Rows[0]["PartNumber"]);
                txtSN.Text = Convert.ToString(dt.Rows[0]["SerialNumber"]);
                txtSupplier.Text = Convert.ToString(dt.Rows[0]["Supplier"]);
                txtWarehouse.Text = Convert.ToString(dt.Rows[0]["WareHouseName"]);
            }
            else
            {
                txtItemID.Text = "";
            }
        }
    }
}

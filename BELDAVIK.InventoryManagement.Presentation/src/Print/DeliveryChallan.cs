namespace BELDAVIK.InventoryManagement.Presentation.Print {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The typed report class for DeliveryChallan.rpt, in its plainest form.
    /// </summary>
    public class DeliveryChallan : ReportClass {
    }
}

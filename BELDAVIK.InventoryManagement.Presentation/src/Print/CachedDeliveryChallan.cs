namespace BELDAVIK.InventoryManagement.Presentation.Print {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    

    /// <summary>
    /// This only picks the toolbox icon from the Crystal Reports shared assembly.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedDeliveryChallan : Component, ICachedReport {
  
        
    
        public CachedDeliveryChallan() {
        }

        /// <summary>
        /// Indicates if the report should be cached. 
        /// </summary>
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Always cacheable; the setter ignores assigned values, so designer or runtime
                // changes have no effect.
                return true;
            }
            set {
            }
        }
        /// <summary>
        /// Determines whether the report should use Database info caching together with other CachedReportObject acting as data source for this report. Setting this to true will make all CachedReportObject within the application that reference the sample report share database logon information - this is usually desirable since all these cached reports are based off of the same report document and thus use identical database logon information. 
        /// </summary>
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Always false, so this report keeps its own database logon information instead of
                // sharing it with other cached reports.
                return false;
            }
            set {
            }
        }

        /// <summary>
        /// Timeout value to be associated with the cache containing this report. Once timeout value is
        /// reached all cached reports will be deleted from the cache
        /// </summary>
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                // The timeout is fixed at the library default, and the setter ignores assigned
                // values.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set { }
        }


        /// <summary>
        /// The viewer calls this whenever the cache holds no usable copy, so every call builds a
        /// new DeliveryChallan document.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            DeliveryChallan report = new DeliveryChallan();
            // Passing this component's Site on lets the new report resolve the same container
            // services as the component that created it.
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Provides the logic for creating a customized hash for each request.
        /// </summary>
        /// <param name="request"> The RequestContext containing all request information</param>
        /// <returns> The hashed string </returns>
        /// <remarks>
        /// Override this method to perform customized hashing. Use the request information contained in
        /// the RequestContext class to determine how you want to hash the request. Once you have
        /// the request hashed you will have to store the request information as user data with
        /// the CachedReportObject. By default RequestContext.GetHashString() is used to generate a 
        /// hash of all elements of the RequestContext object. 
        /// </remarks>

        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // return the default hash key
            return null;
        }
    }
}

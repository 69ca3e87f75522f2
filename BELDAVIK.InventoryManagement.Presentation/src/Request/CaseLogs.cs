/*
 * Reads and writes part-request case log rows through an IMSEntities context that each CaseLogs
 * instance holds. AddPartRequestCaselogs copies a RequestLogs into a new PartRequestLogDetail and
 * saves it at once. GetPartRequestCaselogs and GetCaseDetails query the same table: the first
 * returns a deferred query for one request, and the second returns a DataTable for one log.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using BELDAVIK.InventoryManagement.Presentation;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public class CaseLogs
    {
        /// <summary>
        /// There is one context per instance, so the queries this object returns run against it at
        /// the time they are enumerated.
        /// </summary>
        IMSEntities db = new IMSEntities();

        public class RequestLogs
        {
            public long RequestID;
            public string LogType;
            public string LogTitle;
            public string LogDescription;
            public string CreatedBy;
            public string NextStep;

        }

        public void AddPartRequestCaselogs(RequestLogs rl)
        {
            PartRequestLogDetail p = new PartRequestLogDetail();
            p.PartRequestID = rl.RequestID;
            p.LogType = rl.LogType;
            p.LogTitle = rl.LogTitle;
            p.LogDescription = rl.LogDescription;
            p.CreatedBy = rl.CreatedBy;
            // CreatedOn is stamped here from the server's local clock rather than taken from the
            // caller.
            p.CreatedOn = System.DateTime.Now;
            p.NextStep = rl.NextStep;
            db.PartRequestLogDetails.AddObject(p);
            db.SaveChanges();
        }

        /// <summary>
        /// Returns an IQueryable of an anonymous type, so nothing runs until it is enumerated (for
        /// example by data binding), and callers can reach the columns only by name.
        /// </summary>
        public IQueryable GetPartRequestCaselogs(long prid)
        {

            var q = from p in db.PartRequestLogDetails
                    where p.PartRequestID == prid
                    select new
                    {
                        p.PRLogID,
                        p.LogTitle,
                        p.CreatedBy,
                        p.CreatedOn,
                        p.NextStep                        
                    };  
            return q;
        }

        public DataTable GetCaseDetails(string casetype, string caseid)
        {
            // Convert.ToInt32 turns a null id into 0 and throws FormatException on text that is
            // not a whole number.
            int caselogid = Convert.ToInt32(caseid);
            var q = from c in db.PartRequestLogDetails
                    where c.PRLogID == caselogid
                    select c;
            RequestRepository rreq = new RequestRepository();
            // The result is turned into a DataTable so that CaseLog can read columns such as
            // LogTitle by name.
            DataTable dt = rreq.LINQToDataTable(q);
            
            return dt;
        }
    }
}

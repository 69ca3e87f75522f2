/*
 * Keeps one stock item's details in memory and moves them to and from the Stocks table through
 * SupplyChainEntities. Every database operation opens its own context and saves before that
 * context is disposed, so nothing is tracked between calls. SearchStock fills the fields from the
 * row whose title matches Title. Create takes a fresh id and inserts a row, while Edit and Delete
 * find their row by the id they are given. Create and Edit both write the fields to a row through
 * CopyTo.
 */
using System;
using System.Linq;
using BELDAVIK.Inventory.Infrastructure.Repository.SupplyChain;
using StoredStock = BELDAVIK.Inventory.Infrastructure.Repository.SupplyChain.Stock;
using BELDAVIK.InventoryManagement.Model.Organization;

namespace BELDAVIK.InventoryManagement.Model.SupplyChain
{
    /// <summary>
    /// An item held in stock. A new instance starts active, with zero quantities, today's date as
    /// its entry date and no identifier.
    /// </summary>
    public class Stock
    {
        /// <summary>
        /// This is filled only by NewStockId, when Create runs, or by SearchStock when a row with
        /// the same title is found.
        /// </summary>
        private string stock_id;
        private string stock_title;
        private DateTime stock_entrydate;
        private string stock_category;
        private string stock_subcategory;
        private string stock_model;
        private string stock_manufacturer;
        private int stock_reorderlevel;
        private int stock_qtyonhand;
        private string stock_partno;
        private string stock_notes;
        private bool stock_active;

        public Stock()
        {
            stock_id = null;
            stock_title = null;
            // The time part is midnight and the date comes from the local clock, so two items
            // created on the same local day get equal entry dates.
            stock_entrydate = DateTime.Today.Date;
            stock_category = null;
            stock_subcategory = null;
            stock_model = null;
            stock_manufacturer = null;
            // Both counts start at zero and are plain ints, so the setters take any value,
            // negative ones included.
            stock_reorderlevel = 0;
            stock_qtyonhand = 0;
            stock_partno = null;
            stock_notes = null;
            // New items count as active until Active is set to false.
            stock_active = true;
        }

        /// <summary>
        /// There is no setter, so ID stays null unless code inside this class assigns it.
        /// </summary>
        public string ID
        {
            get
            {
                return stock_id;
            }
            
        }

        public string Title
        {
            get
            {
                return stock_title;
            }
            set
            {
                stock_title = value;
            }
        }

        public DateTime EntryDate
        {
            get
            {
                return stock_entrydate;
            }
            set
            {
                stock_entrydate = value;
            }
        }

        public string Category
        {
            get
            {
                return stock_category;
            }
            set
            {
                stock_category = value;
            }
        }

        public string SubCategory
        {
            get
            {
                return stock_subcategory;
            }
            set
            {
                stock_subcategory = value;
            }
        }

        public string Model
        {
            get
            {
                return stock_model;
            }
            set
            {
                stock_model = value;
            }
        }

        public string Manufacturer
        {
            get
            {
                return stock_manufacturer;
            }
            set
            {
                stock_manufacturer = value;
            }
        }

        /// <summary>
        /// The value is stored as given, and nothing here compares it with QtyOnHand.
        /// </summary>
        public int ReorderLevel
        {
            get
            {
                return stock_reorderlevel;
            }
            set
            {
                stock_reorderlevel = value;
            }
        }

        public int QtyOnHand
        {
            get
            {
                return stock_qtyonhand;
            }
            set
            {
                stock_qtyonhand = value;
            }
        }

        public string PartNo
        {
            get
            {
                return stock_partno;
            }
            set
            {
                stock_partno = value;
            }
        }

        public string Notes
        {
            get
            {
                return stock_notes;
            }
            set
            {
                stock_notes = value;
            }
        }

        public bool Active
        {
            get
            {
                return stock_active;
            }
            set
            {
                stock_active = value;
            }
        }

        private void NewStockId()
        {
            // The next free number from 10001 up among the stored stock ids.
            using (SupplyChainEntities db = new SupplyChainEntities())
            {
                // Every stored id is read into memory first and then probed by string comparison.
                // For stored ids 10001, 10002 and 10004, the loop tries 10001 and 10002, finds
                // both taken, and stops at 10003. An id such as 010003 is a different string and
                // does not block 10003.
                var ids = db.Stocks.Select(s => s.Stock_Id).ToList();
                int id = 10001;
                while (ids.Contains(id.ToString()))
                {
                    id++;
                }
                stock_id = id.ToString();
            }
        }

        public void SearchStock()
        {
            using (SupplyChainEntities db = new SupplyChainEntities())
            {
                // Matching is on the title alone. If several rows share it, FirstOrDefault takes
                // one with no ordering given. When none matches, every field keeps its value, so
                // ID stays whatever it was.
                StoredStock stored = db.Stocks.FirstOrDefault(s => s.Stock_Title == stock_title);
                if (stored != null)
                {
                    stock_id = stored.Stock_Id;
                    stock_entrydate = stored.Stock_EntryDate;
                    stock_category = stored.Stock_Category;
                    stock_subcategory = stored.Stock_SubCategory;
                    stock_model = stored.Stock_Model;
                    stock_manufacturer = stored.Stock_Manufacturer;
                    stock_reorderlevel = stored.Stock_ROL;
                    stock_qtyonhand = stored.Stock_QOH;
                    stock_partno = stored.Stock_PartNo;
                    stock_notes = stored.Stock_Notes;
                    // Active is stored as text. CopyTo writes True or False, which
                    // Convert.ToBoolean reads back ignoring case, while any other non-null text
                    // throws FormatException.
                    stock_active = Convert.ToBoolean(stored.Stock_Active);
                }
            }
        }

        public void Create()
        {
            // The id must be set before CopyTo runs, otherwise the row would be written with an
            // empty id. Afterwards ID returns the new value.
            NewStockId();
            using (SupplyChainEntities db = new SupplyChainEntities())
            {
                StoredStock stored = new StoredStock();
                CopyTo(stored);
                db.AddToStocks(stored);
                // The row exists in the database only after SaveChanges. If it throws, the using
                // block still disposes the context.
                db.SaveChanges();
            }
        }

        public void Edit(string id)
        {
            using (SupplyChainEntities db = new SupplyChainEntities())
            {
                // First throws InvalidOperationException when no row has this id, so nothing is
                // saved.
                StoredStock stored = db.Stocks.First(s => s.Stock_Id == id);
                CopyTo(stored);
                // CopyTo has just set the key from stock_id, which is null after construction and
                // may differ from id. Putting id back keeps the row's identity. This instance's
                // own ID is left unchanged.
                stored.Stock_Id = id;
                db.SaveChanges();
            }
        }

        public void Delete(string id)
        {
            using (SupplyChainEntities db = new SupplyChainEntities())
            {
                // Only the id is used and the instance's fields play no part. A missing row makes
                // First throw before anything is deleted.
                db.DeleteObject(db.Stocks.First(s => s.Stock_Id == id));
                db.SaveChanges();
            }
        }

        // The stored columns take no nulls, so unset texts are stored empty.
        private void CopyTo(StoredStock stored)
        {
            stored.Stock_Id = stock_id ?? "";
            stored.Stock_Title = stock_title ?? "";
            stored.Stock_EntryDate = stock_entrydate;
            stored.Stock_Category = stock_category ?? "";
            stored.Stock_SubCategory = stock_subcategory ?? "";
            stored.Stock_Model = stock_model ?? "";
            stored.Stock_Manufacturer = stock_manufacturer ?? "";
            stored.Stock_ROL = stock_reorderlevel;
            stored.Stock_QOH = stock_qtyonhand;
            stored.Stock_PartNo = stock_partno ?? "";
            stored.Stock_Notes = stock_notes ?? "";
            // bool.ToString gives True or False, the text that SearchStock parses back.
            stored.Stock_Active = stock_active.ToString();
        }
    }
}

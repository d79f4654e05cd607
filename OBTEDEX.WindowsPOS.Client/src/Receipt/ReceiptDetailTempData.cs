/*
 * Holds one receipt's order identity, supplier and related entity lists in a single mutable object
 * with no behaviour of its own.
 */
using System;
using System.Collections.Generic;using OBTEDEX.WindowsPOS.Model;


namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    public class ReceiptDetailTempData
    {
        public long OrderID { set; get; }
        public DateTime OrderDateTime { set; get; }
        public long SupplierId { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// These public fields start as empty lists rather than null, so callers can add to them
        /// without checking first.
        /// </summary>
        public List<base_brandEntity> bandList = new List<base_brandEntity>();
        public List<sys_unitEntity> unitList = new List<sys_unitEntity>();
        public List<po_in_receipt_detailEntity> detail = new List<po_in_receipt_detailEntity>();
        /// <summary>
        /// Stays null until a caller assigns it.
        /// </summary>
        public mb_member_infoEntity memberInfo = null;
        public List<SearchGoodsReturnParam> goodlist = new List<SearchGoodsReturnParam>();
    }
}

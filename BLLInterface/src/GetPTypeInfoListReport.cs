/*
 * Holds one product row of a product info report, with every field, StockQty included, kept as a
 * string and no behaviour of its own.
 */
using System;

namespace BLL.Interface
{
    public class GetPTypeInfoListReport
    {
        public string PTypeID { get; set; }
        public string ParID { get; set; }
        public string Sonnum { get; set; }
        public string PTypeCode { get; set; }
        public string PTypeName { get; set; }
        public string Standard { get; set; }
        public string Type { get; set; }
        public string Area { get; set; }
        public string NamePy { get; set; }
        public string BarCode { get; set; }
        public string Unit { get; set; }
        public string StockQty { get; set; }
        public string Comment { get; set; }
    }
}

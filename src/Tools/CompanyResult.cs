/*
 * Holds data classes for company records: CompanyRoot carries a status Code, a Msg text and a
 * Result list of CompanyResult entries. Each entry keeps region names alongside their numeric IDs,
 * registration and tender figures, and a list of strings. The classes have only auto-properties
 * and no logic, so each value is whatever a caller or deserializer assigns.
 */
using System.Collections.Generic;

namespace beltatro.Tools
{
    /// <summary>
    /// One company entry; each region appears as both a numeric ID and a name (Province and
    /// ProvinceID, City and CityID, Area and AreaID), and nothing here keeps each pair consistent.
    /// </summary>
    public class CompanyResult
    {
        public string CGUID { get; set; }
        public int CID { get; set; }
        public string CompanyName { get; set; }
        public string CIntro { get; set; }
        public int ProvinceID { get; set; }
        public string Province { get; set; }
        public int CityID { get; set; }
        public string City { get; set; }
        public int AreaID { get; set; }
        public string Area { get; set; }
        public string TenderTime { get; set; }
        public string RegAdress { get; set; }
        public string CTel { get; set; }
        public string CRegFund { get; set; }
        public int IsAuthentication { get; set; }
        public string SetTime { get; set; }
        public int StateID { get; set; }
        public double RegFund { get; set; }
        public string Scope { get; set; }
        public string Beian { get; set; }
        public double MaxTenderMoney { get; set; }
        public string TenderArea { get; set; }
        public string TenderMoneyScope { get; set; }
        public int CityRank { get; set; }
        /// <summary>
        /// Stays null unless assigned, so callers must check it before enumerating.
        /// </summary>
        public List<string> ListOriginalName { get; set; }
        public string NatureName { get; set; }
        public int TenderTotalMoney { get; set; }
        public int TenderCount { get; set; }
    }
    /// <summary>
    /// Wraps a reply; Result is null until set, so an empty reply and a missing list look
    /// different.
    /// </summary>
    public class CompanyRoot
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public List<CompanyResult> Result { get; set; }
    }
}

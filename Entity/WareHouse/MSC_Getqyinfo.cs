/*
 * Nested response types for one lookup result. JsonRootDto wraps a response object, which wraps a
 * Result holding a success flag, a message code and text, and a Model with a list of
 * TopEntInfoRespDtoItem entries. The outer Msc_GetqyInfo class has no members of its own and only
 * contains these types, so callers name them as Msc_GetqyInfo.JsonRootDto and so on.
 */
using System.Collections.Generic;

namespace Entity.WareHouse
{
    public class Msc_GetqyInfo
    {
        public Msc_GetqyInfo() { }

        public class JsonRootDto
        {
            public AlibabaAlihealthDrugMscGetentinfolistResponse AlibabaAlihealthDrugMscGetentinfolistResponse { get; set; }
        }

        public class AlibabaAlihealthDrugMscGetentinfolistResponse
        {
            public Result Result { get; set; }
        }

        public class Result
        {
            public bool ResponseSuccess { get; set; }
            public string MsgCode { get; set; }
            public string MsgInfo { get; set; }
            public Model Model { get; set; }
        }

        public class Model
        {
            /// <summary>
            /// Stays null unless filled, so a reply without entries leaves no list to iterate.
            /// </summary>
            public List<TopEntInfoRespDtoItem> TopEntInfoRespDto { get; set; }
        }

        public class TopEntInfoRespDtoItem
        {
            public string EntId { get; set; }
            public string RefEntId { get; set; }
            public int AuditStatus { get; set; }
            public string EntName { get; set; }
            public string UniqueCode { get; set; }
            public string LicTypeName { get; set; }
            public int LicTypeCode { get; set; }
            public string ProvName { get; set; }
            public string ProvCode { get; set; }
            public string CityName { get; set; }
            public string CityCode { get; set; }
            public string AreaName { get; set; }
            public string AreaCode { get; set; }
            public int SettleStatus { get; set; }
            public string RegRegionDetail { get; set; }
        }
    }
}

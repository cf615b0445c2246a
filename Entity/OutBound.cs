/*
 * Message tree with a BaseInfo header and a list of DataInfo records, each of which holds its own
 * list of DetailInfo items. The classes create neither list, so both stay null until a caller
 * assigns them.
 */
using System;
using System.Collections.Generic;

namespace Entity
{
    public class OutBound
    {

        public BaseInfo baseInfo { get; set; }
        public List<DataInfo> dataInfo { get; set; }
    }

    public class BaseInfo
    {
        /// <summary>
        /// bbh and xxlx start as the fixed strings "v1" and "01", so a caller only sets them to
        /// send something else.
        /// </summary>
        public string bbh { get; set; } = "v1";
        public string xxlx { get; set; } = "01";
        public string qytyshxydm { get; set; }
        public string xxid { get; set; }
        /// <summary>
        /// tssj takes DateTime.Now when the header object is built.
        /// </summary>
        public DateTime tssj { get; set; } = DateTime.Now;
    }

    public class DataInfo
    {
        public string fhdbh { get; set; }
        public string dhdbh { get; set; }
        public string fhlx { get; set; }
        /// <summary>
        /// fhsj, ypscrq and ypyxqjzrq are non-nullable, so an unset one holds DateTime.MinValue
        /// rather than being absent.
        /// </summary>
        public DateTime fhsj { get; set; }
        public string yppzwh { get; set; }
        public string ypbwm { get; set; }
        public string yptymc { get; set; }
        public string ypscph { get; set; }
        public DateTime ypscrq { get; set; }
        public DateTime ypyxqjzrq { get; set; }
        public string bzgg { get; set; }
        public string jldw { get; set; }
        public string jx { get; set; }
        public long fhsl { get; set; }
        public string tyshxydmfhqy { get; set; }
        public string fhqymc { get; set; }
        public string tyshxydmshqy { get; set; }
        public string shqymc { get; set; }
        public string tyshxydmpsqy { get; set; }
        public string psqymc { get; set; }
        public string tyshxydmscqy { get; set; }
        public string scqymc { get; set; }
        public List<DetailInfo> detailInfo { get; set; }
    }

    public class DetailInfo
    {
        public string ypzsm { get; set; }
        public string bzcj { get; set; }
        public string syjbzypzsm { get; set; }
        public string ypzt { get; set; }
    }
}

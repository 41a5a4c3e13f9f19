/*
 * Settings records for stations and order sources, each with a comparer that sorts by name. A
 * station's StationID picks the station for an order, and its OutFolder is the base folder for
 * saving. An order source's SourceName is matched against an order's Source to decide whether
 * seller-name subfolders apply.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EldaLin
{
    public class OrderSourceInfo
    {
        private long _SourceID;

        public long SourceID
        {
            get { return _SourceID; }
            set { _SourceID = value; }
        }

        private string _SourceName;

        public string SourceName
        {
            get { return _SourceName; }
            set { _SourceName = value; }
        }

        private bool _UseSellerNameSubFolder;

        public bool UseSellerNameSubFolder
        {
            get { return _UseSellerNameSubFolder; }
            set { _UseSellerNameSubFolder = value; }
        }



        private bool _Retrieve;

        public bool Retrieve
        {
            get { return _Retrieve; }
            set { _Retrieve = value; }
        }

        internal bool Existing;

        public override string ToString()
        {
            return _SourceName;
        }

        /// <summary>
        /// Uses culture-sensitive string.Compare on the names; null names sort first, but the
        /// entries themselves must be non-null.
        /// </summary>
        public class NameComparer : IComparer<OrderSourceInfo>
        {
            public int Compare(OrderSourceInfo x, OrderSourceInfo y)
            {
                return string.Compare(x.SourceName, y.SourceName);
            }
        }
    }

    public class StationInfo
    {
        /// <summary>
        /// ConvertDocument matches this against the order header's StationID, searching only the
        /// active stations.
        /// </summary>
        private long _StationID;

        public long StationID
        {
            get
            {
                return this._StationID;
            }
            set
            {
                this._StationID = value;
            }
        }

        private string _StationName;

        public string StationName
        {
            get
            {
                return this._StationName;
            }
            set
            {
                this._StationName = value;
            }
        }

        /// <summary>
        /// Base folder for saved orders. It is trimmed and given a trailing separator only when a
        /// subfolder is appended, and it is created if missing.
        /// </summary>
        private string _OutFolder;

        public string OutFolder
        {
            get
            {
                return this._OutFolder;
            }
            set
            {
                this._OutFolder = value;
            }
        }

        private bool _Retrieve;

        public bool Retrieve
        {
            get
            {
                return this._Retrieve;
            }
            set
            {
                this._Retrieve = value;
            }
        }

        internal bool Existing;

        internal bool Updated;

        public override string ToString()
        {
            return this.StationName;
        }

        public class NameComparer : IComparer<StationInfo>
        {
            public int Compare(StationInfo x, StationInfo y)
            {
                return string.Compare(x.StationName, y.StationName);
            }
        }
    }
}

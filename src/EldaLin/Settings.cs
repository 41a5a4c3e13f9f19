/*
 * Holds the user's settings and stores them as XML with XmlSerializer at one fixed path under the
 * application-data folder. Load reads a second instance from the file and copies its fields into
 * this one, so code already holding this object sees the loaded values, and a missing file leaves
 * the defaults. IntervalUnit goes into the file as a number through IntervalUnitValue. The station
 * list is refreshed from the server by sending a throwaway Settings with the credentials to
 * DocumentManager and keeping each known station's user choices.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace EldaLin
{
    /// <summary>
    /// The user's settings, kept as an XML file in the user's application-data folder.
    /// </summary>
    public class Settings
    {
        private Authentication _Authentication;
        private TrafficSystem _TrafficSystem = TrafficSystem.Ralretro;
        /// <summary>
        /// Together with the unit below, the default polling interval is 15 minutes until a saved
        /// file says otherwise.
        /// </summary>
        private int _Interval = 15;
        private IntervalUnit _IntervalUnit = IntervalUnit.Minutes;
        private bool _RunOnStartup;
        private bool _UseSenderSubFolders;
        private bool _UseSellerSubFolders;
        private string _OverrideServerName;
        private List<StationInfo> _Stations = new List<StationInfo>();
        private List<OrderSourceInfo> _OrderSources = new List<OrderSourceInfo>();

        /// <summary>
        /// Empty credentials keep Authentication non-null on a fresh instance; XmlSerializer also
        /// runs this constructor before filling in saved values.
        /// </summary>
        public Settings()
        {
            _Authentication = new Authentication();
            _Authentication.UserName = "";
            _Authentication.Password = "";
        }

        private static string FilePath
        {
            get
            {
                // Static, so Load and Save always use the same file, for example
                // AppData\Roaming\Ralretro\EldaLin\Settings.xml under the user's profile.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Ralretro", "EldaLin", "Settings.xml");
            }
        }

        public Authentication Authentication
        {
            get { return _Authentication; }
            set { _Authentication = value; }
        }

        public TrafficSystem TrafficSystem
        {
            get { return _TrafficSystem; }
            set { _TrafficSystem = value; }
        }

        public int Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }

        /// <summary>
        /// Left out of the XML because IntervalUnitValue writes it under the same element name as a
        /// plain integer.
        /// </summary>
        [XmlIgnore]
        public IntervalUnit IntervalUnit
        {
            get { return _IntervalUnit; }
            set { _IntervalUnit = value; }
        }

        /// <summary>
        /// The IntervalUnit as it is kept in the file: by its Value.
        /// </summary>
        [XmlElement("IntervalUnit")]
        public int IntervalUnitValue
        {
            get { return _IntervalUnit.Value; }
            set { _IntervalUnit = new IntervalUnit(value); }
        }

        public bool RunOnStartup
        {
            get { return _RunOnStartup; }
            set { _RunOnStartup = value; }
        }

        public bool UseSenderSubFolders
        {
            get { return _UseSenderSubFolders; }
            set { _UseSenderSubFolders = value; }
        }

        public bool UseSellerSubFolders
        {
            get { return _UseSellerSubFolders; }
            set { _UseSellerSubFolders = value; }
        }

        public string OverrideServerName
        {
            get { return _OverrideServerName; }
            set { _OverrideServerName = value; }
        }

        public List<StationInfo> Stations
        {
            get { return _Stations; }
            set { _Stations = value; }
        }

        public List<OrderSourceInfo> OrderSources
        {
            get { return _OrderSources; }
            set { _OrderSources = value; }
        }

        /// <summary>
        /// Derived from Stations, so it is not written to the file; FindAll builds a new list on
        /// every read, so adding to or removing from it leaves Stations unchanged.
        /// </summary>
        [XmlIgnore]
        public List<StationInfo> ActiveStations
        {
            get { return _Stations.FindAll(delegate(StationInfo station) { return station.Retrieve; }); }
        }

        /// <summary>
        /// Has only a getter, and XmlSerializer writes only read-write public properties, so this
        /// is not stored.
        /// </summary>
        public bool HasActiveStations
        {
            get { return ActiveStations.Count > 0; }
        }

        public void Load()
        {
            // With no saved file every field keeps the value set by the field initializers and the
            // constructor.
            if (!File.Exists(FilePath)) { return; }

            Settings saved;
            using (StreamReader reader = new StreamReader(FilePath))
            {
                // A malformed file throws out of Load before any field is copied, so this instance
                // stays as it was.
                saved = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(reader);
            }
            // Every stored field has to be copied here; a field added to the class but not to this
            // list will be saved but never loaded.
            _Authentication = saved._Authentication;
            _TrafficSystem = saved._TrafficSystem;
            _Interval = saved._Interval;
            _IntervalUnit = saved._IntervalUnit;
            _RunOnStartup = saved._RunOnStartup;
            _UseSenderSubFolders = saved._UseSenderSubFolders;
            _UseSellerSubFolders = saved._UseSellerSubFolders;
            _OverrideServerName = saved._OverrideServerName;
            _Stations = saved._Stations;
            _OrderSources = saved._OrderSources;
        }

        public void Save()
        {
            // Creates the Ralretro\EldaLin folders if they are missing, and does nothing if they
            // already exist.
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            // StreamWriter replaces any existing file, so the whole settings file is rewritten on
            // each save.
            using (StreamWriter writer = new StreamWriter(FilePath))
            {
                new XmlSerializer(typeof(Settings)).Serialize(writer, this);
            }
        }

        public void UpdateStationInfoFromServer()
        {
            UpdateStationInfoFromServer(_Authentication);
        }

        /// <summary>
        /// Asks the server for the account's stations and merges them into Stations: known stations
        /// keep Retrieve and OutFolder, new ones are added and the ones the server no longer lists are
        /// dropped. When the call fails the saved stations stay.
        /// </summary>
        public void UpdateStationInfoFromServer(Authentication auth)
        {
            // A separate instance carries the credentials, so credentials that are only being
            // tried never replace this instance's Authentication.
            Settings query = new Settings();
            query.Authentication = auth;
            query.OverrideServerName = _OverrideServerName;

            List<StationInfo> serverStations;
            // On failure Stations is left exactly as it was.
            if (!new DocumentManager(query).GetStations(out serverStations).Result) { return; }

            foreach (StationInfo station in serverStations)
            {
                // Matches by StationID only; on a match the user's Retrieve flag and OutFolder
                // move onto the server's object, while everything else comes from the server.
                StationInfo known = DocumentManager.GetStationInfoByStationID(station.StationID, _Stations);
                if (known != null)
                {
                    station.Retrieve = known.Retrieve;
                    station.OutFolder = known.OutFolder;
                }
            }
            // Example: saved stations 1 (Retrieve, C:\A) and 2, server returns 1 and 3; the result
            // is 1 with Retrieve and C:\A, plus 3 with the server's values; 2 and its folder are
            // lost.
            _Stations = serverStations;
        }
    }
}

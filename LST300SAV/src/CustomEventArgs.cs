using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using S_DTGComm = DRAVEVIO.DTM500.Library.DTGCommon;
using Microsoft.Win32;

namespace LST300SAV
{
        #region Custom event args
        public class AbortSeqEventArgs : EventArgs
        {
            readonly string _recordName;
            readonly int _responseCode;
            readonly string _seqName;
            /// <summary>
            /// SequenceName and RecordName stay null with this constructor.
            /// </summary>
            public AbortSeqEventArgs(int respCode)
            {
                _responseCode = respCode;
            }
            public AbortSeqEventArgs(string seqName, string recName, int respCode)
            {
                _seqName = seqName;
                _recordName = recName;
                _responseCode = respCode;
            }
            /// <summary>
            /// All members keep their defaults: code 0, names null.
            /// </summary>
            public AbortSeqEventArgs()
            {

            }
            public int ResponseCode
            {
                get
                {
                    return _responseCode;
                }
            }
            public string SequenceName
            {
                get
                {
                    return _seqName;
                }
            }
            public string RecordName
            {
                get
                {
                    return _recordName;
                }
            }
        }
        public class FrameCultureArgsEventArgs : EventArgs
        {
            private int _countrycode;
            public FrameCultureArgsEventArgs(int countryCode)
            {
                // Unlike CultureArgsEventArgs, the country code can still be changed after
                // construction.
                Countrycode = countryCode;
            }
            public int Countrycode
            {
                get { return _countrycode; }
                set { _countrycode = value; }
            }
        }
        public class UserLevelArgsEventArgs : EventArgs
        {
            private SV4USER _userLevel;
            public UserLevelArgsEventArgs(SV4USER userLevel)
            {
                UserLevel = userLevel;
            }
            public SV4USER UserLevel
            {
                get { return _userLevel; }
                set { _userLevel = value; }
            }
        }
        public class CultureArgsEventArgs : EventArgs
        {
            // Fields
            private readonly int _intCountrycode;
            // Methods
            public CultureArgsEventArgs(int countryCode)
            {
                _intCountrycode = countryCode;
            }
            /// <summary>
            /// The country code stays 0 and cannot be set later.
            /// </summary>
            public CultureArgsEventArgs()
            {
            }
            public int CountryCode()
            {
                return _intCountrycode;
            }
        }
        /// <summary>
        /// Each constructor fills only its own members and leaves the rest null or 0.
        /// GetSequenceName is set only through its setter.
        /// </summary>
        public class CustomEventArgs : EventArgs
        {
            // Fields
            private string _strGui;
            private string _strObject;
            private int _value;
            private string _strSequenceName;

            // Methods
            public CustomEventArgs(int value)
            {
                GetValue = value;
            }
            /// <summary>
            /// GUI stays null with this constructor.
            /// </summary>
            public CustomEventArgs(string value)
            {
                Object = value;
            }
            public CustomEventArgs(string value, string strGUI)
            {
                Object = value;
                GUI = strGUI;
            }
            public CustomEventArgs()
            {
            }
            // Properties
            public string GUI
            {
                get { return _strGui; }
                set { _strGui = value; }
            }
            public string Object
            {
                get { return _strObject; }
                set { _strObject = value; }
            }
            public int GetValue
            {
                get { return _value; }
                set { _value = value; }
            }
            public string GetSequenceName
            {
                get
                {
                    return _strSequenceName;
                }
                set
                {
                    _strSequenceName = value;
                }
            }
        }
        #endregion
}

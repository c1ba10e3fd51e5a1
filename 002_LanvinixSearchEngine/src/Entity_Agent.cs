/*
 * Holds one agent's name, code, location, contact channels and software branding as plain strings.
 * Every property has only a setter that writes its private field, and each field starts as an
 * empty string, so anything never assigned stays empty rather than null.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Lanvinix.SearchEngine
{
    public class Entity_Agent
    {
        private string _Name = string.Empty;
        private string _AgentCode = string.Empty;
        private string _Province = string.Empty;
        private string _City = string.Empty;
        private string _ProvinceName = string.Empty;
        private string _CityName = string.Empty;
        private string _Address = string.Empty;
        private string _Tele = string.Empty;
        private string _QQ = string.Empty;
        private string _MSN = string.Empty;
        private string _Skype = string.Empty;
        private string _fax = string.Empty;
        private string _email = string.Empty;
        private string _beginDate = string.Empty;
        private string _SoftAliasName = string.Empty;
        private string _SoftWeb = string.Empty;
        private string _LogImgPath = string.Empty;
        private string _AgentInfoVer = string.Empty;
        /// <summary>
        /// Does nothing itself; the empty-string defaults come from the field initializers, which
        /// run before this body.
        /// </summary>
        public Entity_Agent()
        { 
        }
        /// <summary>
        /// Each property is set-only: callers can assign a value but cannot read it back, and
        /// assigning null replaces the empty-string default.
        /// </summary>
        public string Name
        {
            set { _Name = value; }
        }
        public string AgentCode
        {
            set { _AgentCode = value; }
        }
        public string Province
        {
            set { _Province = value; }
        }
        public string City
        {
            set { _City = value; }
        }
        public string ProvinceName
        {
            set { _ProvinceName = value; }
        }
        public string CityName
        {
            set { _CityName = value; }
        }
        public string Address
        {
            set { _Address = value; }
        }
        public string Tele
        {
            set { _Tele = value; }
        }
        public string QQ
        {
            set { _QQ = value; }
        }
        public string MSN
        {
            set { _MSN = value; }
        }
        public string Skype
        {
            set { _Skype = value; }
        }
        public string fax
        {
            set { _fax = value; }
        }
        public string email
        {
            set { _email = value; }
        }
        /// <summary>
        /// The begin date is kept as raw text, so no date parsing or format check happens when it
        /// is set.
        /// </summary>
        public string beginDate
        {
            set { _beginDate = value; }
        }
        public string SoftAliasName
        {
            set { _SoftAliasName = value; }
        }
        public string SoftWeb
        {
            set { _SoftWeb = value; }
        }
        public string LogImgPath
        {
            set { _LogImgPath = value; }
        }
        /// <summary>
        /// The version is also stored as a string, so any comparison would be by text, not by
        /// number.
        /// </summary>
        public string AgentInfoVer
        {
            set { _AgentInfoVer = value; }
        }
    }
}

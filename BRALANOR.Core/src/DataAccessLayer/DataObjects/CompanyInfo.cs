/*
 * Holds a company's contact details and logo as a plain property bag: name, two address lines,
 * city, zip, country, phone, URL and email as strings, plus the logo as a byte array. No setter
 * validates, trims or converts its value. Every property starts as null until it is assigned.
 */
namespace BRALANOR.Core.DataAccessLayer.DataObjects
{
    public class CompanyInfo
    {
        private string _CompanyName;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        private string _CompanyAddress1;
        public string CompanyAddress1
        {
            get { return _CompanyAddress1; }
            set { _CompanyAddress1 = value; }
        }
        private string _CompanyAddress2;
        public string CompanyAddress2
        {
            get { return _CompanyAddress2; }
            set { _CompanyAddress2 = value; }
        }
        private string _CompanyCity;
        public string CompanyCity
        {
            get { return _CompanyCity; }
            set { _CompanyCity = value; }
        }
        private string _CompanyZip;
        public string CompanyZip
        {
            get { return _CompanyZip; }
            set { _CompanyZip = value; }
        }
        private string _CompanyCountry;
        public string CompanyCountry
        {
            get { return _CompanyCountry; }
            set { _CompanyCountry = value; }
        }
        private string _CompanyPhone;
        public string CompanyPhone
        {
            get { return _CompanyPhone; }
            set { _CompanyPhone = value; }
        }
        private string _CompanyURL;
        public string CompanyURL
        {
            get { return _CompanyURL; }
            set { _CompanyURL = value; }
        }
        private string _CompanyEmail;
        public string CompanyEmail
        {
            get { return _CompanyEmail; }
            set { _CompanyEmail = value; }
        }
        private byte[] _CompanyLogo;
        /// <summary>
        /// The getter returns the stored array itself rather than a copy, so a caller that changes
        /// its elements changes the logo held here.
        /// </summary>
        public byte[] CompanyLogo
        {
            get { return _CompanyLogo; }
            set { _CompanyLogo = value; }
        }
    }
}

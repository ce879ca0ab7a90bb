namespace BRALANOR.Core.DataAccessLayer
{
    public partial class User
    {
        /// <summary>
        /// First and last name, for lists and labels; not a column.
        /// </summary>
        public string Fullname
        {
            get { return Firstname + " " + Lastname; }
        }
    }
}

/*
 * Checks sign-in credentials and changes passwords by querying the Users entity set through a new
 * BSCEntities context on every call, matching the Login and Password columns by plain equality.
 * Initialize must run first, as the membership system does at start-up, so that the base class
 * records the provider Name that GetUser later puts into each MembershipUser. The policy
 * properties report fixed values: a minimum length of one, no symbols, no pattern, no lockout,
 * clear storage, and no reset or retrieval. Only ValidateUser, ChangePassword and GetUser by login
 * read or write the table.
 */
using System;
using System.Linq;
using System.Web.Security;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Core.MembershipDataProvider
{
    /// <summary>
    /// Membership provider backed by the Users table: the login and the password are kept as the
    /// user pages write them, and only the members that sign-in and password change use are
    /// implemented.
    /// </summary>
    public class EntityMembershipDataProvider : MembershipProvider
    {
        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            // A missing settings collection is rejected before the base class sees it. An empty
            // name falls back to the class name, so the provider is still registered under a
            // usable Name.
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }
            if (string.IsNullOrEmpty(name))
            {
                name = "EntityMembershipDataProvider";
            }
            base.Initialize(name, config);
        }

        /// <summary>
        /// True when a user with this login has exactly this password.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            // Each call builds its own context and keeps no state between calls. Any becomes an
            // existence query, so one matching row or several rows with the same login and
            // password both give true.
            BSCEntities context = new BSCEntities();

            return context.Users.Any(u => u.Login == username && u.Password == password);
        }

        /// <summary>
        /// The new password is stored only when the old one is right.
        /// </summary>
        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            BSCEntities context = new BSCEntities();

            // The old password is checked in the same query that finds the user, so a wrong old
            // password and an unknown login both return false and cannot be told apart.
            // FirstOrDefault takes any one row if the login repeats.
            User user = context.Users.Where(u => u.Login == username && u.Password == oldPassword).FirstOrDefault();
            if (user == null) return false;

            // The tracked entity is changed in place, and SaveChanges writes it back. The new
            // password is stored exactly as given, with no length or pattern check here.
            user.Password = newPassword;
            context.SaveChanges();
            return true;
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            BSCEntities context = new BSCEntities();

            // Looks up by login alone, so no password is needed. A missing login returns null
            // rather than throwing.
            User user = context.Users.Where(u => u.Login == username).FirstOrDefault();
            if (user == null) return null;

            // Name comes from Initialize. The user ID serves as the provider key, the question and
            // comment are null, the account is always approved and never locked, and all five
            // dates are DateTime.MinValue.
            return new MembershipUser(Name, user.Login, user.ID, user.Email, null, null, true, false,
                DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue);
        }

        /// <summary>
        /// Together with the next two properties, this tells callers such as the built-in password
        /// controls that any password of at least one character passes.
        /// </summary>
        public override int MinRequiredPasswordLength
        {
            get { return 1; }
        }

        public override int MinRequiredNonAlphanumericCharacters
        {
            get { return 0; }
        }

        public override string PasswordStrengthRegularExpression
        {
            get { return string.Empty; }
        }

        public override string ApplicationName
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            throw new NotImplementedException();
        }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            throw new NotImplementedException();
        }

        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            throw new NotImplementedException();
        }

        public override bool EnablePasswordReset
        {
            get { return false; }
        }

        public override bool EnablePasswordRetrieval
        {
            get { return false; }
        }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotImplementedException();
        }

        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotImplementedException();
        }

        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotImplementedException();
        }

        public override int GetNumberOfUsersOnline()
        {
            throw new NotImplementedException();
        }

        public override string GetPassword(string username, string answer)
        {
            throw new NotImplementedException();
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            throw new NotImplementedException();
        }

        public override string GetUserNameByEmail(string email)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// With int.MaxValue attempts and a zero window, callers never see a lockout threshold that
        /// can be reached.
        /// </summary>
        public override int MaxInvalidPasswordAttempts
        {
            get { return int.MaxValue; }
        }

        public override int PasswordAttemptWindow
        {
            get { return 0; }
        }

        /// <summary>
        /// Clear matches how ValidateUser compares the stored column directly with the typed
        /// password.
        /// </summary>
        public override MembershipPasswordFormat PasswordFormat
        {
            get { return MembershipPasswordFormat.Clear; }
        }

        public override bool RequiresQuestionAndAnswer
        {
            get { return false; }
        }

        public override bool RequiresUniqueEmail
        {
            get { return false; }
        }

        public override string ResetPassword(string username, string answer)
        {
            throw new NotImplementedException();
        }

        public override bool UnlockUser(string userName)
        {
            throw new NotImplementedException();
        }

        public override void UpdateUser(MembershipUser user)
        {
            throw new NotImplementedException();
        }
    }
}

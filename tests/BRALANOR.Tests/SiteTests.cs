/*
 * Signs in through the browser helper and checks where each flow lands and what the page shows.
 * The flows covered are sign-in and sign-out, a refused password, a password change, the sign-in
 * form inside the master page, and a theme choice that must persist.
 */
using System.Collections.Generic;
using Xunit;

namespace BRALANOR.Tests
{
    /// <summary>Sign-in, the home page and the password change, through the running program.</summary>
    public class SiteTests
    {
        [Fact]
        public void AdministratorSignsInSeesTheCompanyAndSignsOut()
        {
            Browser browser = new Browser();
            Page home = browser.SignIn("admin", "admin");

            Assert.Contains("/Default.aspx", home.Url);
            Assert.Contains("Example Company Ltd.", home.Text);
            Assert.Contains("Bratislava", home.Text);

            // Sign-out is a postback whose event target is the login-status control in the master
            // page.
            Page signedOut = browser.Post(home, eventTarget: "MasterLoginStatus$ctl00");
            Assert.Contains("/Login.aspx", signedOut.Url);
            // After sign-out, asking for the home page must send the browser back to the login
            // page.
            Assert.Contains("/Login.aspx", browser.Get("/Default.aspx").Url);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Page page = new Browser().SignIn("admin", "not-the-password");

            Assert.Contains("/Login.aspx", page.Url);
            Assert.Contains("Your sign-in was not successful", page.Text);
        }

        [Fact]
        public void PasswordChangeLetsTheUserSignInWithTheNewOne()
        {
            var user = Database.AddUser("Employee", password: "first1");
            Browser browser = new Browser();
            Page change = browser.SignIn(user.Login, "first1", "/Pages/Settings/ChangePassword.aspx");

            Page done = browser.Post(change, new Dictionary<string, string> {
                { "CurrentPassword", "first1" }, { "NewPassword", "second2" }, { "ConfirmNewPassword", "second2" }, { "ChangePasswordPushButton", "Change Password" } });
            Assert.Contains("Your password has been changed", done.Text);

            // After the change the old password must fail and the new one succeed, each tried in a
            // new browser.
            Assert.Contains("/Login.aspx", new Browser().SignIn(user.Login, "first1").Url);
            Assert.Contains("/Default.aspx", new Browser().SignIn(user.Login, "second2").Url);
        }

        [Fact]
        public void SignInInsideTheMasterPageWorks()
        {
            Browser browser = new Browser();
            Page page = browser.Get("/LoginPage/LoginInsideMasterPage.aspx");
            // Posts the page's own login fields directly, without the SignIn helper.
            Page home = browser.Post(page, new Dictionary<string, string> { { "UserName", "admin" }, { "Password", "admin" }, { "LoginButton", "Log In" } });

            Assert.Contains("/Default.aspx", home.Url);
            Assert.Contains("Example Company Ltd.", home.Text);
        }

        [Fact]
        public void ChosenThemeIsKeptForLaterPages()
        {
            Browser browser = new Browser();
            Page themes = browser.SignIn("admin", "admin", "/Pages/Settings/Themes.aspx");
            // Windows7 is expected as the body class before any change.
            Assert.Contains("<body class=\"Windows7\"", themes.Html);

            // Selecting Black in the combo box posts back and stores the theme.
            browser.Post(themes, new Dictionary<string, string> { { "RadComboBoxTheme", "Black" } }, "RadComboBoxTheme");

            Page home = browser.Get("/Default.aspx");
            // The chosen theme must carry over to other pages as the body class.
            Assert.Contains("<body class=\"Black\"", home.Html);
            Page again = browser.Get("/Pages/Settings/Themes.aspx");
            // On return, the theme page's combo box must show Black as selected.
            Assert.Equal("Black", again.Fields[again.Name("RadComboBoxTheme")]);
        }
    }
}

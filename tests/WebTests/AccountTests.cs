/*
 * Drives the membership pages through a Browser that first signs in as admin, then checks what the
 * pages show and where they redirect. It also reads the aspnet_Users and aspnet_Membership tables
 * through Db.Scalar.
 */
namespace WebTests;

/// <summary>Account pages (ASP.NET membership). The master lets no one in without a SystemUsers session,
/// so each browser first signs in as admin, then uses the membership pages.</summary>
public class AccountTests
{
    static Browser Register(string user, string query = "")
    {
        var b = Browser.SignIn("admin", "admin").Get("Account/Register.aspx" + query);
        return b.Click("StepNextButtonButton", ("$UserName", user), ("$Password", "secret1"), ("$ConfirmPassword", "secret1"), ("$Email", user + "@x.test"));
    }

    static Browser LogIn(string user, string password) =>
        Browser.SignIn("admin", "admin").Get("Account/Login.aspx").Click("LoginButton", ("$UserName", user), ("$Password", password));

    /// <summary>
    /// A refusal needs both conditions: the browser stays on the login page and that page shows the
    /// failure text.
    /// </summary>
    static bool Refused(Browser b) => b.Url.AbsolutePath.EndsWith("/Account/Login.aspx") && b.Html.Contains("Your login attempt was not successful");

    [Fact]
    public void Register_CreatesUserAndSendsOn()
    {
        var user = "u" + Sfx();
        var b = Register(user, "?ReturnUrl=%2fAbout.aspx");
        Assert.EndsWith("/About.aspx", b.Url.AbsolutePath);
        // A return address off the site is not followed: the start page opens.
        var off = Register("u" + Sfx(), "?ReturnUrl=http%3a%2f%2fother.example%2fAbout.aspx");
        // Compares authority and path together, so the test passes only if the browser lands on
        // this site's root page.
        Assert.Equal((new Uri(Browser.Root).Authority, "/"), (off.Url.Authority, off.Url.AbsolutePath));
        Assert.Equal(user + "@x.test", Db.Scalar("SELECT m.Email FROM aspnet_Membership m JOIN aspnet_Users u ON u.UserId = m.UserId WHERE u.UserName = @p0", user));
        // The same name in upper case counts as taken. The page stays on Register with the error
        // text, and the count below stays 1.
        var again = Register(user.ToUpper());
        Assert.EndsWith("/Account/Register.aspx", again.Url.AbsolutePath);
        Assert.Contains("Please enter a different user name.", again.Html);
        // The count comes back from Db.Scalar as a long, hence 1L.
        Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM aspnet_Users WHERE UserName = @p0", user));
    }

    [Fact]
    public void Login_SignsInRegisteredUser()
    {
        var user = "u" + Sfx();
        Register(user);
        var b = LogIn(user, "secret1");
        Assert.EndsWith("/default.aspx", b.Url.AbsolutePath, StringComparison.OrdinalIgnoreCase);
    }

    [Fact]
    public void Login_RefusesWrongPasswordAndLocksOutAfterFive()
    {
        var user = "u" + Sfx();
        Register(user);
        Assert.True(Refused(LogIn(user, "wrong1")));
        // A single wrong password is recorded as exactly one failed attempt.
        Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT m.FailedPasswordAttemptCount FROM aspnet_Membership m JOIN aspnet_Users u ON u.UserId = m.UserId WHERE u.UserName = @p0", user)));
        // These four wrong attempts bring the total to five. After that, even the right password
        // is refused, which shows the account is locked out.
        for (int i = 0; i < 4; i++) LogIn(user, "wrong1");
        Assert.True(Refused(LogIn(user, "secret1")));
    }

    [Fact]
    public void ChangePassword_NewPasswordSignsInOldDoesNot()
    {
        var user = "u" + Sfx();
        var b = Register(user);
        Assert.Equal("/", b.Url.AbsolutePath);
        // No Account/Login in between: the change runs as the user the registration's forms cookie signed in.
        b.Get("Account/ChangePassword.aspx").Click("CancelPushButton", ("$CurrentPassword", "secret1"), ("$NewPassword", "secret2"), ("$ConfirmNewPassword", "secret2"));
        Assert.Equal("/", b.Url.AbsolutePath);
        b.Get("Account/ChangePassword.aspx").Click("ChangePasswordPushButton", ("$CurrentPassword", "wrong1"), ("$NewPassword", "secret2"), ("$ConfirmNewPassword", "secret2"));
        Assert.DoesNotContain("Your password has been changed!", b.Html);
        // This clicks on the same page left by the failed attempt above, without loading it again,
        // so the form is still there to submit.
        b.Click("ChangePasswordPushButton", ("$CurrentPassword", "secret1"), ("$NewPassword", "secret2"), ("$ConfirmNewPassword", "secret2"));
        Assert.Contains("Your password has been changed!", b.Html);
        Assert.EndsWith("/Account/ChangePasswordSuccess.aspx", b.Click("ContinuePushButton").Url.AbsolutePath);
        Assert.EndsWith("/default.aspx", LogIn(user, "secret2").Url.AbsolutePath, StringComparison.OrdinalIgnoreCase);
        // After the change, the old password is refused at sign-in.
        Assert.True(Refused(LogIn(user, "secret1")));
    }
}

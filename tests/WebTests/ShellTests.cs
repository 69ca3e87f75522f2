/*
 * Each test signs in or out through Browser and checks the welcome label, which menus exist and
 * where requests are redirected. The empty-field test alone runs in headless chromium, because the
 * required-field validators act in page script.
 */
namespace WebTests;

/// <summary>The shell: Login.aspx with SystemUsers, the master's session check, role menus and log out.</summary>
public class ShellTests
{
    /// <summary>
    /// The order here is also the order of the expected sequence built below.
    /// </summary>
    static readonly string[] Menus = { "NavRequestor", "NavSCM", "NavStore", "NavTRC", "NavAdmin" };

    [Theory]
    [InlineData(1, "NavRequestor")] [InlineData(2, "NavRequestor")] [InlineData(3, "NavSCM")] [InlineData(4, "NavSCM")]
    [InlineData(5, "NavStore")] [InlineData(6, "NavStore")] [InlineData(7, "NavTRC")] [InlineData(8, "NavTRC")]
    [InlineData(9, "NavAdmin")] [InlineData(10, null)]
    public void SignIn_ShowsWelcomeAndOnlyTheRolesMenu(int role, string menu)
    {
        var (login, _) = User(role);
        var b = Browser.SignIn(login, login);
        Assert.Equal("Welcome, Full " + login + " !", b.Text("lblUserName"));
        // Expected is Menus filtered down to the role's one menu, or to nothing for role 10;
        // actual is every menu present on the page, in the same order. For role 3 both must be
        // just NavSCM.
        Assert.Equal(Menus.Where(m => m == menu), Menus.Where(m => b.Has(m)));
    }

    [Fact]
    public void SignIn_WrongPasswordShowsInvalidDetails()
    {
        var b = new Browser().Get("Login.aspx").Click("btnLogin", ("txtUserName", "admin"), ("txtPassword", "wrong"));
        Assert.EndsWith("/Login.aspx", b.Url.AbsolutePath);
        Assert.Equal("Invalid Details", b.Text("lblError"));
    }

    /// <summary>In a real browser (Debian's headless chromium): a click on Sign in with either field empty shows
    /// that field's validator and posts nothing.</summary>
    [Fact]
    public async Task SignIn_EmptyFieldsAreStoppedByValidators()
    {
        using var ch = await Chromium.Open("Login.aspx");
        // The first click has only the password set, so validator 1 shows and validator 2 is
        // hidden; the second has only the user name, which reverses them.
        var r = await ch.Eval("""
            (async () => {
              const v = () => RequiredFieldValidator1.style.display + ',' + RequiredFieldValidator2.style.display;
              txtPassword.value = 'admin'; btnLogin.click(); const a = v();
              txtUserName.value = 'admin'; txtPassword.value = ''; btnLogin.click(); const b = v();
              await new Promise(done => setTimeout(done, 1500));
              return [a, b, location.pathname, document.body.innerText.includes('Invalid Details')].join('|');
            })()
            """);
        // After the wait the browser is still on Login.aspx and no "Invalid Details" came back, so
        // neither click reached the server.
        Assert.Equal("inline,none|none,inline|/Login.aspx|false", r);
    }

    [Fact]
    public void PagesWithoutSessionGoToLogin()
    {
        foreach (var page in new[] { "Default.aspx", "About.aspx", "Account/ChangePassword.aspx" })
            Assert.EndsWith("/Login.aspx", new Browser().Get(page).Url.AbsolutePath);
    }

    [Theory]
    [InlineData("lnkLogOut")] [InlineData("ImgLogOut")]
    public void LogOut_GoesToLoginAndEndsTheSession(string control)
    {
        var b = Browser.SignIn("admin", "admin");
        // The icon's URL is read while signed in, so it can be fetched again after logging out.
        var icon = new Uri(b.Url, b.Find("ImgLogOut").GetAttribute("src"));
        // The link logs out through a postback and the image by a click, so both server paths are
        // tested.
        if (control.EndsWith("lnkLogOut")) b.PostBack(control); else b.Click(control);
        Assert.EndsWith("/Login.aspx", b.Url.AbsolutePath);
        foreach (var image in new[] { icon, new Uri(b.Url, b.Find("AppLogo").GetAttribute("src")) })
            Assert.Equal("image/png", new Browser().Get(image.AbsolutePath).Response.Content.Headers.ContentType.MediaType);
        // The same Browser is sent to login again, so its session has ended.
        Assert.EndsWith("/Login.aspx", b.Get("Default.aspx").Url.AbsolutePath);
    }
}

using System.Net.Http.Headers;

namespace WebTests;

public class PersonTests
{
    static Browser Employee() => Browser.SignIn("admin", "admin").Get("PersonManagement/FrmEmployee.aspx");

    static Browser Upload(Browser b, string file, byte[] data)
    {
        var form = b.Fields();
        var btn = b.Find("BtnAddImage");
        form.Add((btn.GetAttribute("name"), btn.GetAttribute("value")));
        var f = new ByteArrayContent(data);
        f.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = $"\"{b.Find("TxtUploadFile").GetAttribute("name")}\"", FileName = $"\"{file}\"" };
        return b.Post(form, f);
    }

    [Fact]
    public void FormsOpenForSignedInUser()
    {
        var b = Browser.SignIn("admin", "admin");
        foreach (var (page, id) in new[] { ("FrmClient", "TxtClientCode"), ("FrmCustomer", "TxtCustCode"), ("FrmEmployee", "TxtEmpCode"), ("FrmSearch", "BtnSearch"), ("FrmVendor", "TxtVendorCode") })
        {
            b.Get($"PersonManagement/{page}.aspx");
            Assert.EndsWith(page + ".aspx", b.Url.AbsolutePath);
            Assert.True(b.Has(id), b.Html);
        }
    }

    [Fact]
    public void EmployeePictureIsSavedAndShownOnlyForImageExtensions()
    {
        var data = Guid.NewGuid().ToByteArray();
        var b = Upload(Employee(), "PersonTests.PNG", data);
        var src = b.Find("EmpPic").GetAttribute("src");
        Assert.EndsWith("Images/PersonTests.PNG", src);
        var bad = $"PersonTests{Guid.NewGuid():N}.txt";
        Upload(b, bad, data);
        Assert.Equal(src, b.Find("EmpPic").GetAttribute("src"));
        Assert.Equal(data, b.Get(new Uri(b.Url, src).AbsolutePath).Body);
        Assert.Equal(404, (int)b.Get("Images/" + bad).Response.StatusCode);
    }

    [Fact]
    public void EmployeeCancelClearsPictureAndTextFields()
    {
        var b = Upload(Employee(), "PersonTests.gif", Guid.NewGuid().ToByteArray());
        Assert.False(string.IsNullOrEmpty(b.Find("EmpPic").GetAttribute("src")));
        var text = b.Fields().Where(f => f.name.Contains("$Txt")).Select(f => (f.name, "x")).ToList();
        Assert.Equal(11, text.Count);
        b.Click("BtnCancel", text.Append(("CboState", "Gujarat")).ToArray());
        Assert.True(string.IsNullOrEmpty(b.Find("EmpPic").GetAttribute("src")));
        Assert.All(b.Fields().Where(f => f.name.Contains("$Txt")), f => Assert.Equal("", f.value));
        Assert.Equal("Gujarat", b.Fields().Single(f => f.name.EndsWith("CboState")).value);
    }

    [Fact]
    public void SearchShowsCreateUntilNextLoad()
    {
        var b = Browser.SignIn("admin", "admin").Get("PersonManagement/FrmSearch.aspx");
        Assert.False(b.Has("BtnCreate"));
        b.Click("BtnSearch", ("TxtName", "x"));
        Assert.True(b.Has("BtnCreate"));
        b.Click("BtnCreate");
        Assert.False(b.Has("BtnCreate"));
    }
}

/*
 * Drives the person pages under PersonManagement with a signed-in Browser: each test opens a form,
 * posts field values or a multipart file, and checks the returned HTML, a served image or the
 * search grid. Employee and Upload are meant to be used in order. Employee opens the employee form
 * as admin. Upload then posts a picture to whatever page that Browser holds, so the same Browser
 * carries the picture into later clicks such as Cancel or Save. Names of saved persons carry a Sfx
 * suffix, so searches can be matched to this test's rows.
 */
using System.Net.Http.Headers;

namespace WebTests;

public class PersonTests
{
    static Browser Employee() => Browser.SignIn("admin", "admin").Get("PersonManagement/FrmEmployee.aspx");

    static Browser Upload(Browser b, string file, byte[] data)
    {
        // The upload starts from the page's current field values, so the other inputs of the form
        // are posted back along with the file.
        var form = b.Fields();
        var btn = b.Find("BtnAddImage");
        // The add-image button's own name and value are posted, as a browser does for the submit
        // button it clicked; this is what tells the page which button fired.
        form.Add((btn.GetAttribute("name"), btn.GetAttribute("value")));
        var f = new ByteArrayContent(data);
        // The file part is named after the upload control's rendered name. The quotes are written
        // into the header values themselves.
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
            // The page HTML is the failure message, so a redirect or error page shows up in the
            // test output.
            Assert.True(b.Has(id), b.Html);
        }
    }

    [Fact]
    public void EmployeePictureIsSavedAndShownOnlyForImageExtensions()
    {
        var data = Guid.NewGuid().ToByteArray();
        // The extension is upper case, so the accepted-extension check must ignore case.
        var b = Upload(Employee(), "PersonTests.PNG", data);
        var src = b.Find("EmpPic").GetAttribute("src");
        Assert.EndsWith("Images/PersonTests.PNG", src);
        // A fresh random name guarantees that no earlier run left this file, so the 404 below
        // shows that this upload wrote nothing.
        var bad = $"PersonTests{Guid.NewGuid():N}.txt";
        Upload(b, bad, data);
        // The picture shown is unchanged after the rejected .txt upload.
        Assert.Equal(src, b.Find("EmpPic").GetAttribute("src"));
        // The saved picture is served back byte for byte from the src it was shown under.
        Assert.Equal(data, b.Get(new Uri(b.Url, src).AbsolutePath).Body);
        Assert.Equal(404, (int)b.Get("Images/" + bad).Response.StatusCode);
    }

    [Fact]
    public void EmployeeCancelClearsPictureAndTextFields()
    {
        var b = Upload(Employee(), "PersonTests.gif", Guid.NewGuid().ToByteArray());
        Assert.False(string.IsNullOrEmpty(b.Find("EmpPic").GetAttribute("src")));
        // Every text box, whose posted name contains $Txt, is set to "x"; the employee form has 11
        // of them.
        var text = b.Fields().Where(f => f.name.Contains("$Txt")).Select(f => (f.name, "x")).ToList();
        Assert.Equal(11, text.Count);
        // The state list is posted with a chosen value so the test can check that Cancel leaves it
        // alone.
        b.Click("BtnCancel", text.Append(("CboState", "Gujarat")).ToArray());
        Assert.True(string.IsNullOrEmpty(b.Find("EmpPic").GetAttribute("src")));
        Assert.All(b.Fields().Where(f => f.name.Contains("$Txt")), f => Assert.Equal("", f.value));
        Assert.Equal("Gujarat", b.Fields().Single(f => f.name.EndsWith("CboState")).value);
    }

    [Fact]
    public void SearchShowsCreateWhichOpensTheChosenForm()
    {
        var b = Browser.SignIn("admin", "admin").Get("PersonManagement/FrmSearch.aspx");
        Assert.False(b.Has("BtnCreate"));
        b.Click("BtnSearch", ("TxtName", "x"), ("CboType", "Vendor"));
        Assert.True(b.Has("BtnCreate"));
        b.Click("BtnCreate");
        Assert.EndsWith("/PersonManagement/FrmVendor.aspx", b.Url.AbsolutePath);
    }

    [Fact]
    public void SavedPersonsAreFoundBySearchUnderTheirTypeOnly()
    {
        var name = "P" + Sfx();
        var b = Upload(Employee(), "PersonTests.gif", Guid.NewGuid().ToByteArray());
        b.Click("BtnSave", ("TxtEmpName", name + "Employee"), ("TxtPincode", "411001"), ("CboState", "Gujarat"));
        // Client is listed twice, so two clients are saved and the Client search below expects 2
        // rows. The vendor's name field has no Txt prefix, hence "$VendorName".
        foreach (var (type, field) in new[] { ("Client", "TxtClientName"), ("Client", "TxtClientName"), ("Customer", "TxtCustName"), ("Vendor", "$VendorName") })
            b.Get($"PersonManagement/Frm{type}.aspx").Click("BtnSave", (field, name + type), ("TxtPincode", "411001"), ("CboState", "Gujarat"));
        b.Get("PersonManagement/FrmSearch.aspx");
        foreach (var (type, count) in new[] { ("Client", 2), ("Customer", 1), ("Employee", 1), ("Vendor", 1) })
        {
            // name[1..] drops the leading "P", so the name filter must match a part of the name;
            // likewise "1100" lies inside the saved pincode "411001".
            b.Click("BtnSearch", ("CboType", type), ("TxtName", name[1..]), ("TxtPincode", "1100"));
            // Skip(1) drops the header row.
            var rows = b.Grid("DgSearchResult").Skip(1).ToList();
            Assert.Equal(count, rows.Count);
            Assert.All(rows, r => Assert.Contains(name + type, r));
        }
        b.Click("BtnSearch", ("CboType", "Employee"), ("TxtName", name), ("TxtState", "Gujarat"));
        Assert.Contains("~/Images/PersonTests.gif", b.Grid("DgSearchResult")[1]);
        b.Click("BtnSearch", ("CboType", "Employee"), ("TxtName", name), ("TxtState", "Delhi"));
        // With the wrong state the search returns either no grid at all or a grid holding only its
        // header.
        Assert.True(!b.Has("DgSearchResult") || b.Grid("DgSearchResult").Count == 1);
    }

    [Fact]
    public void ClearEmptiesTheFormsTextFields()
    {
        var b = Browser.SignIn("admin", "admin");
        foreach (var page in new[] { "FrmClient", "FrmCustomer", "FrmVendor" })
        {
            b.Get($"PersonManagement/{page}.aspx");
            // The vendor form's name box is matched by its "$VendorName" ending, because its name
            // has no "$Txt" in it.
            var text = b.Fields().Where(f => f.name.Contains("$Txt") || f.name.EndsWith("$VendorName")).Select(f => (f.name, "x")).ToArray();
            b.Click("BtnClear", text);
            Assert.All(b.Fields().Where(f => f.name.Contains("$Txt") || f.name.EndsWith("$VendorName")), f => Assert.Equal("", f.value));
        }
    }
}

/*
 * Exercises the shared static helpers: JSON request bodies, image API and file paths, date and
 * number checks, enum and session lists, permission lookup and small text conversions. Two tests
 * depend on state outside the call. webApiPath is a static field that must be set before the API
 * paths are built, and photo paths depend on files under the current directory's wwwroot folder.
 */
using Xunit;
using Zalranex.Shared;
using Zalranex.Shared.Models;
using Zalranex.Shared.ReportModels;

namespace Zalranex.Shared.Tests;

public class StandardFunctionsTests
{
    [Fact]
    public async Task RequestBodyAndTextAreTheObjectsJson()
    {
        var session = new AcademicSession { Session = "2025-2026", Year = 2025 };

        var content = StandardFunctions.GetStringContentFromObject(session);

        // Property names keep their declared case and order, and the JSON has no indentation.
        Assert.Equal("{\"Session\":\"2025-2026\",\"Year\":2025}", await content.ReadAsStringAsync());
        Assert.Equal("application/json", content.Headers.ContentType!.MediaType);
        Assert.Equal("utf-8", content.Headers.ContentType.CharSet);
        Assert.Equal(await content.ReadAsStringAsync(), StandardFunctions.GetStringFromObject(session));
    }

    [Fact]
    public void ImageApiPathsNameTheRouteIdAndFolder()
    {
        StandardFunctions.webApiPath = "http://localhost:5000/api";

        // The id becomes the last route segment, and the folder is joined with backslashes inside
        // the path query.
        Assert.Equal(@"http://localhost:5000/api/images/Save/s-17?path=wwwroot\images\Student", StandardFunctions.SaveImageApiPath("Student", "s-17"));
        Assert.Equal(@"http://localhost:5000/api/images/Remove/s-17?path=wwwroot\images\Student", StandardFunctions.RemoveImageApiPath("Student", "s-17"));
    }

    [Theory]
    [InlineData("Employee")]
    [InlineData("Student")]
    [InlineData("Book")]
    public void PhotoPathIsTheSavedPhotoElseTheBlankPicture(string folder)
    {
        Func<string, string> imagePath = folder switch
        {
            "Employee" => StandardFunctions.GetStaffImagePath,
            "Student" => StandardFunctions.GetStudentImagePath,
            _ => StandardFunctions.GetBookImagePath,
        };
        string id = Guid.NewGuid().ToString();
        string photoFolder = Path.Combine(Directory.GetCurrentDirectory(), "wwwroot", "images", folder);
        Directory.CreateDirectory(photoFolder);
        // A photo is saved under a fresh id so the lookup finds a file. The second id has no file,
        // so it falls back to blankpic.jpg in the same folder.
        File.WriteAllBytes(Path.Combine(photoFolder, id + ".jpg"), new byte[] { 0xFF, 0xD8 });

        Assert.Equal($"images/{folder}/{id}.jpg", imagePath(id));
        Assert.Equal($"images/{folder}/blankpic.jpg", imagePath("no-photo-" + id));
    }

    [Fact]
    public void IsValidDateAcceptsOnlyRealDates()
    {
        Assert.True(StandardFunctions.IsValidDate("2025-03-31"));
        Assert.False(StandardFunctions.IsValidDate("2025-02-30"));
        // A null string is reported as invalid instead of throwing. February 30 fails because the
        // text must name a real day.
        Assert.False(StandardFunctions.IsValidDate(null!));
    }

    [Fact]
    public void EnumValuesMapNumberToName()
    {
        var values = StandardFunctions.GetEnumValues<StandardFunctions.FormModes>();

        // The keys are the numeric values as strings and the values are the member names.
        Assert.Equal(new Dictionary<string, string> { ["1"] = "Add", ["2"] = "Edit", ["3"] = "List" }, values);
    }

    [Fact]
    public void EnumValuesRefuseATypeThatIsNoEnum()
    {
        Assert.Throws<ArgumentException>(() => StandardFunctions.GetEnumValues<int>());
    }

    [Fact]
    public void WeeklyOffCountsSundaysWithBothEndsInclusive()
    {
        // The first range starts on a Monday, so its Sundays fall on the 7th, 14th, 21st and 28th.
        // The second range starts and ends on a Sunday and counts both. An end before the start
        // gives 0.
        Assert.Equal(4, StandardFunctions.GetWeeklyOff(new DateTime(2025, 12, 1), new DateTime(2025, 12, 31)));
        Assert.Equal(2, StandardFunctions.GetWeeklyOff(new DateTime(2025, 12, 7), new DateTime(2025, 12, 14)));
        Assert.Equal(0, StandardFunctions.GetWeeklyOff(new DateTime(2025, 12, 31), new DateTime(2025, 12, 1)));
    }

    [Fact]
    public void SessionListsRunThrough2035InLongAndShortForm()
    {
        var sessions = StandardFunctions.GetSessionList(2033);
        var oldSessions = StandardFunctions.GetSessionListOld();

        Assert.Equal(new[] { "2033-2034", "2034-2035", "2035-2036" }, sessions.Select(s => s.Session));
        Assert.Equal(new[] { 2033, 2034, 2035 }, sessions.Select(s => s.Year));
        Assert.Equal("2022-2023", StandardFunctions.GetSessionList()[0].Session);
        // GetSessionList(start) yields one long-form session per year up to the last one, so
        // starting three years before it gives three entries. The old list is fixed and uses the
        // short form.
        Assert.Equal(18, oldSessions.Count);
        Assert.Equal("2018-19", oldSessions[0].Session);
        Assert.Equal("2035-36", oldSessions[^1].Session);
    }

    [Fact]
    public void PermissionOfAFormIsFoundWhateverTheCase()
    {
        var students = new UserRolePermission { Name = "Students" };
        var appState = new AppState { Permissions = new List<UserRolePermission> { new UserRolePermission { Name = "Staff" }, students } };

        // Names are matched ignoring case, and the stored instance itself is returned. No match,
        // an empty list and a null list all give null.
        Assert.Same(students, StandardFunctions.GetUserRolePermission("STUDENTS", appState.Permissions));
        Assert.Null(StandardFunctions.GetUserRolePermission("Fees", appState.Permissions));
        Assert.Null(StandardFunctions.GetUserRolePermission("Students", new List<UserRolePermission>()));
        Assert.Null(StandardFunctions.GetUserRolePermission("Students", null));
    }

    [Fact]
    public void DistinctByKeepsTheFirstItemPerKey()
    {
        var items = new[] { ("a", 1), ("b", 2), ("a", 3), ("c", 4), ("b", 5) };

        // The first item for each key is kept, and keys stay in the order they first appear.
        Assert.Equal(new[] { ("a", 1), ("b", 2), ("c", 4) }, StandardFunctions.DistinctBy(items, x => x.Item1));
    }

    [Fact]
    public void PrintableSemYearNamesSemestersAndYears()
    {
        Assert.Equal("Third Semester", StandardFunctions.GetPrintableSemYear("semester3"));
        Assert.Equal("Second Year", StandardFunctions.GetPrintableSemYear("YEAR2"));
        // The prefix is matched ignoring case and the number becomes an ordinal word. A number the
        // method cannot name gives an empty string.
        Assert.Equal("", StandardFunctions.GetPrintableSemYear("Semester13"));
    }

    [Fact]
    public void IsNumericAcceptsSignsAndSeparators()
    {
        // A minus sign, a thousands separator and a decimal point are accepted, and a non-string
        // number works too. Null gives false.
        Assert.True(StandardFunctions.IsNumeric("-1,234.50"));
        Assert.True(StandardFunctions.IsNumeric(42));
        Assert.False(StandardFunctions.IsNumeric("12a"));
        Assert.False(StandardFunctions.IsNumeric(null!));
    }
}

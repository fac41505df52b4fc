/*
 * Turns off parallel test runs for the assembly, since every test shares one page and one
 * database. The single test here checks that a plain GET renders the header fields, the first row
 * of every grid, and company 1 as the default.
 */
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ResumenBc.Tests;

public class PageTests
{
    [Fact]
    public void Get_shows_header_and_first_rows_of_every_grid()
    {
        using var page = new PageClient();
        page.Get();
        foreach (var name in new[] { "EMPRESAID", "REPRUCEMISOR", "REPFECHARESUMEN", "REPSECENVIO", "REPIDEMISOR",
                     "REPFECHAFIRMA", "REPCANTIDADCOMPROBANTES", "REPTPOCMP_0001", "REPFECHA_00010001",
                     "RDUSERIE_00010001", "RDASERIE_00010001" })
            Assert.True(page.Value(name) != null, $"no input named {name}");
        Assert.Equal("1", page.Value("EMPRESAID"));
    }
}

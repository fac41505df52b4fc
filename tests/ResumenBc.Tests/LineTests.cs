/*
 * Tests the first-level grid of lines (level 14, table ResumenTipoComp), whose rows are named by a
 * four-digit suffix such as "0001". A row is only processed when its nIsMod_14 flag is 1. The
 * tests check adding, changing and deleting lines, including the cascade to nested rows, and
 * refusals for a duplicate line type, a line changed by another writer, and a line deleted by
 * another writer.
 */
namespace ResumenBc.Tests;

public class LineTests
{
    [Fact]
    public void Lines_are_added_changed_and_deleted_with_their_nested_rows()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        // Adds a second line, type 102, to a loaded summary. Steps.Line also sets its modified
        // flag.
        Steps.Line(p, "0002", 102);
        Steps.Save(p);
        Assert.Equal(2, Steps.Count("ResumenTipoComp", ruc));
        Steps.Load(p, ruc);
        Assert.Equal(("101", "102"), (p.Value("REPTPOCMP_0001"), p.Value("REPTPOCMP_0002")));
        // The type column of a stored line comes back disabled, so existing lines keep their type.
        Assert.Equal("0", p.Value("REPTPOCMP_0001Enabled"));
        p.Set("REPCANTDOCSUTIL_0002", "50");
        // Without this flag the typed count would not be saved.
        p.Set("nIsMod_14_0002", "1");
        Steps.Save(p);
        Assert.Equal(50L, Convert.ToInt64(Steps.Column("ResumenTipoComp", "RepCantDocsUtil", ruc, "RepTpoCmp = 102")));
        Steps.Load(p, ruc);
        Steps.MarkDeleted(p, 14, "0001");
        Steps.Save(p);
        Assert.Equal(new long[] { 1, 1, 0, 0, 0 }, new[] { "Resumen", "ResumenTipoComp", "ResumenTipoCompMontos", "ResumenTipoCompRangoUtil", "ResumenTipoCompRangoAnul" }.Select(t => Steps.Count(t, ruc)));
    }

    [Fact]
    public void Duplicate_changed_and_vanished_lines_are_refused()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        // A new line reusing type 101 of the stored line collides on the line key.
        Steps.Line(p, "0002", 101);
        p.Post("ENTER");
        Assert.Equal("DuplicatePrimaryKey:Registro ya existe", Steps.Errors(p));
        Assert.Equal(1, Steps.Count("ResumenTipoComp", ruc));

        Steps.Load(p, ruc);
        // Changes a column the form does not edit, which is still enough to make the save see a
        // changed row.
        Db.Exec("UPDATE ResumenTipoComp SET RepCantDocsEmi = 60 WHERE RepRUCEmisor = @p0", ruc);
        p.Set("REPCANTDOCSUTIL_0001", "9");
        p.Set("nIsMod_14_0001", "1");
        Steps.Save(p);
        Assert.Equal("RecordWasChanged:ResumenTipoComp fue modificado por otro usuario", Steps.Errors(p));
        Assert.Equal(5L, Convert.ToInt64(Steps.Column("ResumenTipoComp", "RepCantDocsUtil", ruc)));

        Steps.Load(p, ruc);
        // Nested rows are deleted before their line, so the line row can be removed.
        foreach (var t in new[] { "ResumenTipoCompMontos", "ResumenTipoCompRangoUtil", "ResumenTipoCompRangoAnul", "ResumenTipoComp" })
            Db.Exec($"DELETE FROM {t} WHERE RepRUCEmisor = @p0", ruc);
        p.Set("REPCANTDOCSUTIL_0001", "9");
        p.Set("nIsMod_14_0001", "1");
        p.Post("ENTER");
        // A row that vanished is reported with an empty message id.
        Assert.Equal(":El registro fue eliminado por otro usuario", Steps.Errors(p));
    }
}

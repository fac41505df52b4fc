/*
 * Runs the summary page end to end: PageClient posts the form as a browser would, and Db and Steps
 * read the MySQL tables to check what was stored. Each test takes its own RUC from Steps.NewRuc,
 * so counts filtered by RUC only see that test's rows. Saving always takes two ENTER posts: the
 * first validates and asks for confirmation without writing, and the second, sent with the
 * confirmation flag echoed back, writes. The tests cover insert, duplicate keys, loading by key,
 * browsing, optimistic update checks, row locks and delete rules.
 */
namespace ResumenBc.Tests;

public class HeaderTests
{
    [Fact]
    public void Create_validates_first_then_saves_summary_with_its_line_and_nested_rows()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        // Starts from the blank insert form and types a header, one line "0001" and one row in
        // each of its three nested grids.
        p.Get();
        Steps.Header(p, ruc);
        Steps.Line(p, "0001", 101);
        Steps.Monto(p, "00010001", "12/12/26", "110.50");
        Steps.Util(p, "00010001", "A", 1, 100);
        Steps.Anul(p, "00010001", "A", 5, 6);
        // The first ENTER only validates. Nothing is stored yet (the count below is 0), and
        // IsConfirmed comes back as 1 so the next post is taken as the confirmation.
        p.Post("ENTER");
        Assert.Equal(new[] { ("info", "", "Confirme los datos") }, p.Messages);
        Assert.Equal("1", p.Value("IsConfirmed"));
        Assert.Equal(0, Steps.Count("Resumen", ruc));
        Assert.Equal("101", p.Value("REPTPOCMP_0001"));
        // Monto always types "100.50" into REPTOTMNTNOGRV; its 110.50 argument goes to
        // REPTOTMNTTOTAL, so 100.50 here shows the typed value survived validation.
        Assert.Equal("100.50", p.Value("REPTOTMNTNOGRV_00010001"));
        Assert.Equal("12/12/26", p.Value("REPFECHA_00010001"));
        Assert.Equal("100", p.Value("RDUNROHASTA_00010001"));
        Assert.Equal("6", p.Value("RDANROHASTA_00010001"));
        // The second ENTER carries IsConfirmed=1 back in the form, so this post stores the header
        // and its rows.
        p.Post("ENTER");
        Assert.Equal(new[] { ("info", "SuccessfullyAdded", "Datos agregados") }, p.Messages);
        // Exactly one row must exist in the header table, the line table and each of the three
        // nested tables.
        foreach (var t in new[] { "Resumen", "ResumenTipoComp", "ResumenTipoCompMontos", "ResumenTipoCompRangoUtil", "ResumenTipoCompRangoAnul" })
            Assert.Equal(1, Steps.Count(t, ruc));
        Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT RepIdEmisor FROM Resumen WHERE RepRUCEmisor = @p0", ruc)));
        // "13/12/26 10:30" is read as day/month/two-digit year, giving 13 December 2026 10:30.
        Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0), Db.Scalar("SELECT RepFechaFirma FROM Resumen WHERE RepRUCEmisor = @p0", ruc));
        // After a successful insert the page returns to a blank insert form, with the RUC reset to
        // 0.
        Assert.Equal("INS", p.Value("Mode"));
        Assert.Equal("0", p.Value("REPRUCEMISOR"));
    }

    [Fact]
    public void A_stored_header_key_is_refused_on_insert()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        p.Get();
        // Types the same key as the stored summary but a different emisor id (9 instead of 7).
        Steps.Header(p, ruc, idEmisor: "9");
        p.Post("ENTER");
        Assert.Equal("DuplicatePrimaryKey:Registro ya existe", Steps.Errors(p));
        // The refused insert leaves the stored emisor id at 7.
        Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT RepIdEmisor FROM Resumen WHERE RepRUCEmisor = @p0", ruc)));
    }

    [Fact]
    public void Load_by_key_shows_the_stored_summary_and_an_unknown_key_stays_in_insert()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        // Load posts GET with the typed key. A stored key switches the page to update mode and
        // fills the header and every grid.
        Steps.Load(p, ruc);
        Assert.Equal("UPD", p.Value("Mode"));
        Assert.Equal("7", p.Value("REPIDEMISOR"));
        // The stored signing time is shown as dd/MM/yy HH:mm.
        Assert.Equal("13/12/26 10:30", p.Value("REPFECHAFIRMA"));
        Assert.Equal("101", p.Value("REPTPOCMP_0001"));
        // 5 is the default count that Steps.Line types.
        Assert.Equal("5", p.Value("REPCANTDOCSUTIL_0001"));
        Assert.Equal("12/12/26", p.Value("REPFECHA_00010001"));
        Assert.Equal("100.50", p.Value("REPTOTMNTNOGRV_00010001"));
        Assert.Equal("22.000", p.Value("REPIVATASABAS_00010001"));
        Assert.Equal("A", p.Value("RDUSERIE_00010001"));
        Assert.Equal("5", p.Value("RDANRODESDE_00010001"));
        // No summary exists with sending sequence 2. The page stays in insert mode, keeps the
        // typed RUC and resets the other fields, such as the emisor id, to 0.
        Steps.Load(p, ruc, sec: "2");
        Assert.Equal("INS", p.Value("Mode"));
        Assert.Equal(ruc.ToString(), p.Value("REPRUCEMISOR"));
        Assert.Equal("0", p.Value("REPIDEMISOR"));
    }
}

public class HeaderBrowseUpdateDeleteTests
{
    [Fact]
    public void First_next_and_last_move_through_summaries_in_key_order()
    {
        using var p = new PageClient();
        long ruc1 = Steps.NewRuc(), ruc2 = Steps.NewRuc();
        // Both summaries use company 999999, and ruc2 is greater than ruc1 because NewRuc only
        // increments, so ruc2 sorts after ruc1.
        Steps.Create(p, ruc1, empresa: "999999");
        Steps.Create(p, ruc2, empresa: "999999");
        p.Get();
        p.Post("FIRST");
        Assert.Equal("UPD", p.Value("Mode"));
        // FIRST goes to the lowest key in the whole table, which other tests' rows may hold. The
        // expected RUC is therefore read from the database, ordered by the same four key columns.
        Assert.Equal(Db.Scalar("SELECT RepRUCEmisor FROM Resumen ORDER BY EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio LIMIT 1")!.ToString(), p.Value("REPRUCEMISOR"));
        // LAST is expected to land on ruc2, with company 999999 sorting highest among the stored
        // summaries.
        p.Post("LAST");
        Assert.Equal(("999999", ruc2.ToString()), (p.Value("EMPRESAID"), p.Value("REPRUCEMISOR")));
        Assert.Equal("101", p.Value("REPTPOCMP_0001"));
        Steps.Load(p, ruc1, empresa: "999999");
        p.Post("NEXT");
        Assert.Equal(ruc2.ToString(), p.Value("REPRUCEMISOR"));
        // NEXT past the last summary shows a message and leaves the current record on screen.
        p.Post("NEXT");
        Assert.Equal(new[] { ("info", "", "No hay más registros") }, p.Messages);
        Assert.Equal(ruc2.ToString(), p.Value("REPRUCEMISOR"));
    }

    [Fact]
    public void Header_changes_are_stored_and_refused_when_the_row_changed_meanwhile()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        p.Set("REPIDEMISOR", "8");
        // The signing time is typed in the same dd/MM/yy HH:mm form the page displays.
        p.Set("REPFECHAFIRMA", "14/12/26 09:15");
        Steps.Save(p);
        Assert.Equal(new[] { ("info", "SuccessfullyUpdated", "Datos actualizados") }, p.Messages);
        Assert.Equal(new DateTime(2026, 12, 14, 9, 15, 0), Steps.Column("Resumen", "RepFechaFirma", ruc));
        Steps.Load(p, ruc);
        // Another writer changes a different column after the load, so the next save must detect
        // that the row differs from what was read.
        Db.Exec("UPDATE Resumen SET RepCantidadComprobantes = 99 WHERE RepRUCEmisor = @p0", ruc);
        p.Set("REPIDEMISOR", "9");
        Steps.Save(p);
        Assert.Equal("RecordWasChanged:Resumen fue modificado por otro usuario", Steps.Errors(p));
        // The refused save leaves the emisor id at 8 from the earlier successful update.
        Assert.Equal(8, Convert.ToInt32(Steps.Column("Resumen", "RepIdEmisor", ruc)));
    }

    [Fact]
    public void A_header_row_locked_by_another_session_is_reported_and_not_written()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        p.Set("REPIDEMISOR", "9");
        // This first ENTER validates and requests confirmation before the row is locked.
        p.Post("ENTER");
        using (var other = new MySql.Data.MySqlClient.MySqlConnection(Db.ConnectionString))
        {
            other.Open();
            using var tx = other.BeginTransaction();
            // The second connection's transaction holds the row lock until tx is disposed at the
            // end of this block, so the confirming ENTER below runs while the lock is held.
            using var lockRow = new MySql.Data.MySqlClient.MySqlCommand($"SELECT * FROM Resumen WHERE RepRUCEmisor = {ruc} FOR UPDATE", other, tx);
            lockRow.ExecuteScalar();
            p.Post("ENTER");
        }
        Assert.Equal("RecordIsLocked:Resumen está bloqueado por otro usuario", Steps.Errors(p));
        // The locked row is not written, so the emisor id stays 7.
        Assert.Equal(7, Convert.ToInt32(Steps.Column("Resumen", "RepIdEmisor", ruc)));
    }

    [Fact]
    public void Delete_is_refused_while_lines_exist_and_otherwise_shows_the_next_summary()
    {
        using var p = new PageClient();
        long withLine = Steps.NewRuc(), first = Steps.NewRuc(), second = Steps.NewRuc();
        Steps.Create(p, withLine);
        // These two summaries have headers only, under their own company 9999999, so in key order
        // second directly follows first.
        Steps.Create(p, first, empresa: "9999999", withLine: false);
        Steps.Create(p, second, empresa: "9999999", withLine: false);
        p.Get();
        // On the blank insert form the delete button is rendered disabled.
        Assert.Matches("id=\"BTN_DELETE2\"[^>]*disabled", p.Html);
        Steps.Load(p, withLine);
        p.Post("DELETE");
        // The summary with a line is refused because rows in ResumenTipoComp refer to it, and the
        // header and line remain.
        Assert.Equal("CannotDeleteReferencedRecord:No se puede eliminar: tiene registros de Tipo Comp", Steps.Errors(p));
        Assert.Equal(1, Steps.Count("Resumen", withLine));
        Assert.Equal("101", p.Value("REPTPOCMP_0001"));
        Steps.Load(p, first, empresa: "9999999");
        p.Post("DELETE");
        Assert.Equal(new[] { ("info", "", "Datos eliminados") }, p.Messages);
        Assert.Equal(0, Steps.Count("Resumen", first));
        // After a delete the page shows the next summary in key order, here second, in update
        // mode.
        Assert.Equal(("UPD", second.ToString()), (p.Value("Mode"), p.Value("REPRUCEMISOR")));
        p.Post("DELETE");
        Assert.Equal(0, Steps.Count("Resumen", second));
        // Once second is deleted and no summary follows it, the page falls back to the blank
        // insert form with RUC 0.
        Assert.Equal(("INS", "0"), (p.Value("Mode"), p.Value("REPRUCEMISOR")));
    }
}

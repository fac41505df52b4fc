namespace ResumenBc.Tests;

public class MontosTests
{
    [Fact]
    public void Amount_rows_are_added_changed_and_deleted()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        Steps.Monto(p, "00020001", "11/12/26", "200.00");
        Steps.Save(p);
        Assert.Equal(2, Steps.Count("ResumenTipoCompMontos", ruc));
        Steps.Load(p, ruc);
        // After reloading, rows appear in date order: the new 11/12/26 row now sits in slot 0001
        // and the stored 12/12/26 row has moved to slot 0002.
        Assert.Equal(("11/12/26", "200.00", "10.000"), (p.Value("REPFECHA_00010001"), p.Value("REPTOTMNTTOTAL_00010001"), p.Value("REPIVATASAMIN_00010001")));
        Assert.Equal(("12/12/26", "110.50"), (p.Value("REPFECHA_00020001"), p.Value("REPTOTMNTTOTAL_00020001")));
        // On stored amount rows the date and branch fields are disabled, while the total stays
        // editable.
        Assert.Equal(("0", "0", "1"), (p.Value("REPFECHA_00010001Enabled"), p.Value("REPCODSUC_00010001Enabled"), p.Value("REPTOTMNTTOTAL_00010001Enabled")));
        // Slot 0002 now holds the 12/12/26 row, which the following check picks out by date.
        Steps.Nested(p, 15, "00020001", ("REPTOTMNTTOTAL", "300.25"));
        Steps.Save(p);
        Assert.Equal(300.25m, Steps.Column("ResumenTipoCompMontos", "RepTotMntTotal", ruc, "RepFecha = '2026-12-12'"));
        Steps.Load(p, ruc);
        // Deleting slot 0001 removes the 11/12/26 row, leaving only the 12/12/26 row.
        Steps.MarkDeleted(p, 15, "00010001");
        Steps.Save(p);
        Assert.Equal(new DateTime(2026, 12, 12), Steps.Column("ResumenTipoCompMontos", "RepFecha", ruc));
        Assert.Equal(1, Steps.Count("ResumenTipoCompMontos", ruc));
    }

    [Fact]
    public void Out_of_range_dates_and_rows_changed_meanwhile_are_refused()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        // A date of 31/12/1752 falls outside the accepted range and is caught in the first,
        // validating ENTER.
        Steps.Monto(p, "00020001", "31/12/1752", "1.00");
        p.Post("ENTER");
        Assert.Equal("OutOfRange:Campo B-10-Fecha de comprobante fuera de rango", Steps.Errors(p));
        // The refusal leaves IsConfirmed at 0 and keeps the typed values on the form.
        Assert.Equal(("0", "1.00"), (p.Value("IsConfirmed"), p.Value("REPTOTMNTTOTAL_00020001")));
        Assert.Equal(1, Steps.Count("ResumenTipoCompMontos", ruc));
        Steps.Load(p, ruc);
        // Changes a column of the stored amount row behind the page's back.
        Db.Exec("UPDATE ResumenTipoCompMontos SET RepIVATasaBas = 23 WHERE RepRUCEmisor = @p0", ruc);
        Steps.Nested(p, 15, "00010001", ("REPTOTMNTTOTAL", "1.00"));
        Steps.Save(p);
        Assert.Equal("RecordWasChanged:ResumenTipoCompMontos fue modificado por otro usuario", Steps.Errors(p));
        // The refused save leaves the stored total at 110.50.
        Assert.Equal(110.50m, Steps.Column("ResumenTipoCompMontos", "RepTotMntTotal", ruc));
    }
}

public class RangoTests
{
    /// <summary>
    /// Runs the same steps for the used ranges (level 16, column prefix RDU) and the voided ranges
    /// (level 17, prefix RDA).
    /// </summary>
    [Theory]
    [InlineData(16, "ResumenTipoCompRangoUtil", "RDU")]
    [InlineData(17, "ResumenTipoCompRangoAnul", "RDA")]
    public void Ranges_are_added_changed_and_deleted(int level, string table, string prefix)
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        Steps.Nested(p, level, "00020001", (prefix + "SERIE", "B"), (prefix + "NRODESDE", "1"), (prefix + "NROHASTA", "50"));
        Steps.Save(p);
        Assert.Equal(2, Steps.Count(table, ruc));
        Steps.Load(p, ruc);
        // The series B row still appears in slot 0002 after the reload, behind the series A row.
        Assert.Equal(("B", "50"), (p.Value(prefix + "SERIE_00020001"), p.Value(prefix + "NROHASTA_00020001")));
        Steps.Nested(p, level, "00020001", (prefix + "NROHASTA", "60"));
        Steps.Save(p);
        // The database column is the prefix plus NroHasta, for example RDUNroHasta.
        Assert.Equal(60, Convert.ToInt32(Steps.Column(table, prefix + "NroHasta", ruc, prefix + "Serie = 'B'")));
        Steps.Load(p, ruc);
        // Deleting slot 0001 removes the series A row, so only series B remains.
        Steps.MarkDeleted(p, level, "00010001");
        Steps.Save(p);
        Assert.Equal("B", Steps.Column(table, prefix + "Serie", ruc));
        Assert.Equal(1, Steps.Count(table, ruc));
    }

    [Theory]
    [InlineData(16, "ResumenTipoCompRangoUtil", "RDU")]
    [InlineData(17, "ResumenTipoCompRangoAnul", "RDA")]
    public void Duplicate_and_changed_ranges_are_refused(int level, string table, string prefix)
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        // Reads the stored start number: 1 for the used range and 5 for the voided range, as
        // Steps.Create typed them.
        var desde = p.Value(prefix + "NRODESDE_00010001")!;
        // Same series and start number as the stored row, so the new row collides on the range
        // key.
        Steps.Nested(p, level, "00020001", (prefix + "SERIE", "A"), (prefix + "NRODESDE", desde), (prefix + "NROHASTA", "7"));
        p.Post("ENTER");
        Assert.Equal("DuplicatePrimaryKey:Registro ya existe", Steps.Errors(p));
        Assert.Equal(1, Steps.Count(table, ruc));
        Steps.Load(p, ruc);
        // Sets the end number outside the page, so the later edit of slot 0001 must be refused.
        Db.Exec($"UPDATE {table} SET {prefix}NroHasta = 777 WHERE RepRUCEmisor = @p0", ruc);
        Steps.Nested(p, level, "00010001", (prefix + "NROHASTA", "8"));
        Steps.Save(p);
        Assert.Equal($"RecordWasChanged:{table} fue modificado por otro usuario", Steps.Errors(p));
        Assert.Equal(777, Convert.ToInt32(Steps.Column(table, prefix + "NroHasta", ruc)));
    }
}

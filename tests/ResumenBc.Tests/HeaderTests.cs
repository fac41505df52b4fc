namespace ResumenBc.Tests;

public class HeaderTests
{
    [Fact]
    public void Create_validates_first_then_saves_summary_with_its_line_and_nested_rows()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        p.Get();
        Steps.Header(p, ruc);
        Steps.Line(p, "0001", 101);
        Steps.Monto(p, "00010001", "12/12/26", "110.50");
        Steps.Util(p, "00010001", "A", 1, 100);
        Steps.Anul(p, "00010001", "A", 5, 6);
        p.Post("ENTER");
        Assert.Equal(new[] { ("info", "", "Confirme los datos") }, p.Messages);
        Assert.Equal("1", p.Value("IsConfirmed"));
        Assert.Equal(0, Steps.Count("Resumen", ruc));
        Assert.Equal("101", p.Value("REPTPOCMP_0001"));
        Assert.Equal("100.50", p.Value("REPTOTMNTNOGRV_00010001"));
        Assert.Equal("12/12/26", p.Value("REPFECHA_00010001"));
        Assert.Equal("100", p.Value("RDUNROHASTA_00010001"));
        Assert.Equal("6", p.Value("RDANROHASTA_00010001"));
        p.Post("ENTER");
        Assert.Equal(new[] { ("info", "SuccessfullyAdded", "Datos agregados") }, p.Messages);
        foreach (var t in new[] { "Resumen", "ResumenTipoComp", "ResumenTipoCompMontos", "ResumenTipoCompRangoUtil", "ResumenTipoCompRangoAnul" })
            Assert.Equal(1, Steps.Count(t, ruc));
        Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT RepIdEmisor FROM Resumen WHERE RepRUCEmisor = @p0", ruc)));
        Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0), Db.Scalar("SELECT RepFechaFirma FROM Resumen WHERE RepRUCEmisor = @p0", ruc));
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
        Steps.Header(p, ruc, idEmisor: "9");
        p.Post("ENTER");
        Assert.Equal("DuplicatePrimaryKey:Registro ya existe", Steps.Errors(p));
        Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT RepIdEmisor FROM Resumen WHERE RepRUCEmisor = @p0", ruc)));
    }

    [Fact]
    public void Load_by_key_shows_the_stored_summary_and_an_unknown_key_stays_in_insert()
    {
        using var p = new PageClient();
        var ruc = Steps.NewRuc();
        Steps.Create(p, ruc);
        Steps.Load(p, ruc);
        Assert.Equal("UPD", p.Value("Mode"));
        Assert.Equal("7", p.Value("REPIDEMISOR"));
        Assert.Equal("13/12/26 10:30", p.Value("REPFECHAFIRMA"));
        Assert.Equal("101", p.Value("REPTPOCMP_0001"));
        Assert.Equal("5", p.Value("REPCANTDOCSUTIL_0001"));
        Assert.Equal("12/12/26", p.Value("REPFECHA_00010001"));
        Assert.Equal("100.50", p.Value("REPTOTMNTNOGRV_00010001"));
        Assert.Equal("22.000", p.Value("REPIVATASABAS_00010001"));
        Assert.Equal("A", p.Value("RDUSERIE_00010001"));
        Assert.Equal("5", p.Value("RDANRODESDE_00010001"));
        Steps.Load(p, ruc, sec: "2");
        Assert.Equal("INS", p.Value("Mode"));
        Assert.Equal(ruc.ToString(), p.Value("REPRUCEMISOR"));
        Assert.Equal("0", p.Value("REPIDEMISOR"));
    }
}

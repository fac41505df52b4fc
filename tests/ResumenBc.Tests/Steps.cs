namespace ResumenBc.Tests;

/// <summary>What a user types into the page, and what the tests read back from the database.</summary>
public static class Steps
{
    static long last = DateTime.UtcNow.Ticks / 10000 % 100000000000;

    /// <summary>A RUC no other test uses, so each test has summaries of its own.</summary>
    public static long NewRuc() => Interlocked.Increment(ref last);

    public static void Header(PageClient p, long ruc, string sec = "1", string idEmisor = "7", string empresa = "1")
    {
        p.Set("EMPRESAID", empresa);
        p.Set("REPRUCEMISOR", ruc.ToString());
        p.Set("REPFECHARESUMEN", "13/12/26");
        p.Set("REPSECENVIO", sec);
        p.Set("REPIDEMISOR", idEmisor);
        p.Set("REPFECHAFIRMA", "13/12/26 10:30");
        p.Set("REPCANTIDADCOMPROBANTES", "12");
    }

    public static void Line(PageClient p, string row, int tpo, long util = 5)
    {
        p.Set("REPTPOCMP_" + row, tpo.ToString());
        p.Set("REPCANTDOCSUTIL_" + row, util.ToString());
        p.Set("REPCANTDOCSMAY_TOPEUI_" + row, "1");
        p.Set("REPCANTDOCSANULADOS_" + row, "2");
        p.Set("REPCANTDOCSEMI_" + row, "6");
        p.Set("nIsMod_14_" + row, "1");
    }

    /// <summary>Types into a nested row; its change hook marks the row and its line as modified.</summary>
    public static void Nested(PageClient p, int level, string row, params (string Ctrl, string Value)[] values)
    {
        foreach (var (ctrl, value) in values) p.Set(ctrl + "_" + row, value);
        p.Set($"nIsMod_{level}_" + row, "1");
        p.Set("nIsMod_14_" + row[4..], "1");
    }

    public static void Monto(PageClient p, string row, string fecha, string total) =>
        Nested(p, 15, row, ("REPFECHA", fecha), ("REPCODSUC", "1"), ("REPTOTMNTNOGRV", "100.50"),
            ("REPIVATASAMIN", "10.000"), ("REPIVATASABAS", "22.000"), ("REPTOTMNTTOTAL", total));

    public static void Util(PageClient p, string row, string serie, int desde, int hasta) =>
        Nested(p, 16, row, ("RDUSERIE", serie), ("RDUNRODESDE", desde.ToString()), ("RDUNROHASTA", hasta.ToString()));

    public static void Anul(PageClient p, string row, string serie, int desde, int hasta) =>
        Nested(p, 17, row, ("RDASERIE", serie), ("RDANRODESDE", desde.ToString()), ("RDANROHASTA", hasta.ToString()));

    /// <summary>Confirm twice: the first press validates and asks to confirm, the second saves.</summary>
    public static void Save(PageClient p)
    {
        p.Post("ENTER");
        Assert.Equal(new[] { ("info", "", "Confirme los datos") }, p.Messages);
        p.Post("ENTER");
    }

    /// <summary>Asks for the summary with the typed key from the toolbar.</summary>
    public static void Load(PageClient p, long ruc, string sec = "1", string empresa = "1")
    {
        p.Get();
        p.Set("EMPRESAID", empresa);
        p.Set("REPRUCEMISOR", ruc.ToString());
        p.Set("REPFECHARESUMEN", "13/12/26");
        p.Set("REPSECENVIO", sec);
        p.Post("GET");
    }

    /// <summary>Marks a row deleted as the page's delete button does: the row counts as changed too.</summary>
    public static void MarkDeleted(PageClient p, int level, string row)
    {
        p.Set($"nRcdDeleted_{level}_" + row, "1");
        p.Set($"nIsMod_{level}_" + row, "1");
        p.Set("nIsMod_14_" + row[^4..], "1");
    }

    /// <summary>Stores a summary with one line (type 101) and one row in each nested grid, or a header alone.</summary>
    public static void Create(PageClient p, long ruc, string empresa = "1", bool withLine = true)
    {
        p.Get();
        Header(p, ruc, empresa: empresa);
        if (withLine)
        {
            Line(p, "0001", 101);
            Monto(p, "00010001", "12/12/26", "110.50");
            Util(p, "00010001", "A", 1, 100);
            Anul(p, "00010001", "A", 5, 6);
        }
        Save(p);
        Assert.Equal(new[] { ("info", "SuccessfullyAdded", "Datos agregados") }, p.Messages);
    }

    public static long Count(string table, long ruc) =>
        Convert.ToInt64(Db.Scalar($"SELECT COUNT(*) FROM `{table}` WHERE RepRUCEmisor = @p0", ruc));

    public static object? Column(string table, string column, long ruc, string where = "1=1") =>
        Db.Scalar($"SELECT `{column}` FROM `{table}` WHERE RepRUCEmisor = @p0 AND {where}", ruc);

    public static string Errors(PageClient p) => string.Join(" | ", p.Messages.Where(m => m.Kind == "error").Select(m => m.Id + ":" + m.Text));
}

/*
 * Sets up, for each request, the resumen_bc data page: it names its header controls, labels and
 * layout tables, builds its four web grids, and connects fetch buffers to a table of SQL cursors.
 * The cursors cover five tables. Resumen is keyed by EmpresaId, RepRUCEmisor, RepFechaResumen and
 * RepSecEnvio. ResumenTipoComp adds RepTpoCmp to that key, and the three child tables Montos,
 * RangoUtil and RangoAnul each add two more key columns. initialize allocates one-element buffer
 * arrays and gives them, grouped by position, to a DataStoreProvider built on resumen_bc__default,
 * whose getCursors returns the SQL in the same positions. Both lists must stay aligned entry for
 * entry, and the A-prefixed and Z-prefixed attribute fields share the same types column by column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class resumen_bc : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates the page's objects for one request: control names, grid containers, the cursor
      /// buffers and the data store provider that fills them.
      /// </summary>
      protected void initialize( )
      {
         // The string fields below start at "" rather than null, so string methods called on them
         // before any other assignment do not throw a NullReferenceException.
         Gx_mode = "";
         GX_FocusControl = "";
         GXCCtl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         ROClassString = "";
         EvtGridId = "";
         EvtRowId = "";
         imgprompt_1_Link = "";
         // Each header edit control gets an upper-case internal name spelled like its attribute,
         // paired with an int Enabled flag set to 1; the same pattern runs for all seven header
         // controls, EmpresaId through RepCantidadComprobantes.
         edtEmpresaId_Internalname = "EMPRESAID";
         edtEmpresaId_Enabled = 1;
         // RepRUCEmisor is the second of the four header key columns; it is a long, so it holds
         // digits only, with no leading zeros.
         edtRepRUCEmisor_Internalname = "REPRUCEMISOR";
         edtRepRUCEmisor_Enabled = 1;
         edtRepFechaResumen_Internalname = "REPFECHARESUMEN";
         edtRepFechaResumen_Enabled = 1;
         // With EmpresaId, RepRUCEmisor and RepFechaResumen, RepSecEnvio completes the four-column
         // key that every filtered cursor in getCursors begins its WHERE clause with.
         edtRepSecEnvio_Internalname = "REPSECENVIO";
         edtRepSecEnvio_Enabled = 1;
         // RepIdEmisor, RepFechaFirma and RepCantidadComprobantes are the three non-key Resumen
         // columns: T000211, T000213 and T000218 read them, and T000219 and T000220 write them.
         edtRepIdEmisor_Internalname = "REPIDEMISOR";
         edtRepIdEmisor_Enabled = 1;
         edtRepFechaFirma_Internalname = "REPFECHAFIRMA";
         edtRepFechaFirma_Enabled = 1;
         edtRepCantidadComprobantes_Internalname = "REPCANTIDADCOMPROBANTES";
         edtRepCantidadComprobantes_Enabled = 1;
         // These run in suffix order 14 to 17, the same suffixes carried by the per-row
         // nRcdExists, nIsMod, nRcdDeleted and nBlankRcd fields; suffix 13 has no such call and no
         // such row fields.
         init_level_properties14( ) ;
         init_level_properties15( ) ;
         init_level_properties16( ) ;
         init_level_properties17( ) ;
         // The grid-column edit controls start with empty Jsonclick strings, like the label
         // Jsonclick strings that follow.
         edtRepTpoCmp_Jsonclick = "";
         edtRepCantDocsUtil_Jsonclick = "";
         edtRepCantDocsMay_topeUI_Jsonclick = "";
         edtRepCantDocsAnulados_Jsonclick = "";
         edtRepCantDocsEmi_Jsonclick = "";
         // Each text-block label gets an upper-case internal name and an empty Jsonclick, one pair
         // per ResumenTipoComp column: RepTpoCmp and the four RepCantDocs counts.
         lblTextblockreptpocmp_Internalname = "TEXTBLOCKREPTPOCMP";
         lblTextblockreptpocmp_Jsonclick = "";
         lblTextblockrepcantdocsutil_Internalname = "TEXTBLOCKREPCANTDOCSUTIL";
         lblTextblockrepcantdocsutil_Jsonclick = "";
         lblTextblockrepcantdocsmay_topeui_Internalname = "TEXTBLOCKREPCANTDOCSMAY_TOPEUI";
         lblTextblockrepcantdocsmay_topeui_Jsonclick = "";
         lblTextblockrepcantdocsanulados_Internalname = "TEXTBLOCKREPCANTDOCSANULADOS";
         lblTextblockrepcantdocsanulados_Jsonclick = "";
         lblTextblockrepcantdocsemi_Internalname = "TEXTBLOCKREPCANTDOCSEMI";
         lblTextblockrepcantdocsemi_Jsonclick = "";
         // The three title labels are named after the three child grids (montos, rangoutil,
         // rangoanul) that they head.
         lblTitlemontos_Internalname = "TITLEMONTOS";
         lblTitlemontos_Jsonclick = "";
         lblTitlerangoutil_Internalname = "TITLERANGOUTIL";
         lblTitlerangoutil_Jsonclick = "";
         lblTitlerangoanul_Internalname = "TITLERANGOANUL";
         lblTitlerangoanul_Jsonclick = "";
         // Four layout tables, TABLE4 to TABLE7; nothing else in this method refers to them.
         tblTable4_Internalname = "TABLE4";
         tblTable5_Internalname = "TABLE5";
         tblTable6_Internalname = "TABLE6";
         tblTable7_Internalname = "TABLE7";
         // Both image buttons start enabled; their Enabled values are ints like those of the edit
         // controls.
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_Enabled = 1;
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_Enabled = 1;
         // Grid1 gets the "Grid" style class and an empty class for its lines.
         subGrid1_Class = "Grid";
         subGrid1_Linesclass = "";
         // Only Grid1Container receives a GridName property here; the three child grid containers
         // below are created without one.
         Grid1Container = new GXWebGrid( context);
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         // One container per child table, ResumenTipoCompMontos, RangoUtil and RangoAnul; each is
         // bound to the same request context as Grid1.
         Gridresumen_bc_tipocomp_montosContainer = new GXWebGrid( context);
         Gridresumen_bc_tipocomp_rangoutilContainer = new GXWebGrid( context);
         Gridresumen_bc_tipocomp_rangoanulContainer = new GXWebGrid( context);
         // RDUSerie and RDASerie are the only string-typed attributes, so only they and their Z
         // twins need an explicit "". The numeric and DateTime attribute fields keep the C#
         // defaults, 0 and DateTime.MinValue, which equals default(DateTime).
         A135RDUSerie = "";
         Z135RDUSerie = "";
         A138RDASerie = "";
         Z138RDASerie = "";
         // Every buffer below has exactly one element seeded with its type's zero value, so
         // element 0 reads as 0, "" or DateTime.MinValue until a fetch writes into it. Each name
         // starts with the cursor it serves, so T00022 is the buffer of the single RDANroHasta
         // column selected by cursor T00022.
         T00022_A140RDANroHasta = new int[] {0} ;
         // The T00023 buffers follow the select's column order, RDASerie, RDANroDesde,
         // RDANroHasta, which is the order they are grouped in for the provider.
         T00023_A138RDASerie = new string[] {""} ;
         T00023_A139RDANroDesde = new int[] {0} ;
         T00023_A140RDANroHasta = new int[] {0} ;
         // T00024 and T00025 repeat, for ResumenTipoCompRangoUtil, the pairing T00022 and T00023
         // have for RangoAnul: a lock select that returns only RDUNroHasta, then a plain select
         // that also returns the two key columns.
         T00024_A137RDUNroHasta = new int[] {0} ;
         T00025_A135RDUSerie = new string[] {""} ;
         T00025_A136RDUNroDesde = new int[] {0} ;
         T00025_A137RDUNroHasta = new int[] {0} ;
         // T00026 holds fourteen decimal amounts and no key columns, while T00027 below holds the
         // same amounts preceded by RepFecha and RepCodSuc, matching the two select lists.
         T00026_A117RepTotMntNoGrv = new decimal[] {0} ;
         T00026_A118RepTotMntExpyAsim = new decimal[] {0} ;
         T00026_A119RepTotMntImpPerc = new decimal[] {0} ;
         T00026_A120RepTotMntIVAenSusp = new decimal[] {0} ;
         T00026_A121RepTotMntIVATasaMin = new decimal[] {0} ;
         T00026_A122RepTotMntIVATasaBas = new decimal[] {0} ;
         T00026_A123RepTotMntIVAOtra = new decimal[] {0} ;
         T00026_A124RepMntIVATasaMin = new decimal[] {0} ;
         T00026_A125RepMntIVATasaBas = new decimal[] {0} ;
         T00026_A126RepMntIVAOtra = new decimal[] {0} ;
         T00026_A127RepIVATasaMin = new decimal[] {0} ;
         T00026_A128RepIVATasaBas = new decimal[] {0} ;
         T00026_A129RepTotMntTotal = new decimal[] {0} ;
         T00026_A130RepTotMntRetenido = new decimal[] {0} ;
         // RepFecha and RepCodSuc are the two extra key columns of a ResumenTipoCompMontos row;
         // the fourteen decimals after them mirror T00026 in the same order.
         T00027_A115RepFecha = new DateTime[] {DateTime.MinValue} ;
         T00027_A116RepCodSuc = new short[] {0} ;
         T00027_A117RepTotMntNoGrv = new decimal[] {0} ;
         T00027_A118RepTotMntExpyAsim = new decimal[] {0} ;
         T00027_A119RepTotMntImpPerc = new decimal[] {0} ;
         T00027_A120RepTotMntIVAenSusp = new decimal[] {0} ;
         T00027_A121RepTotMntIVATasaMin = new decimal[] {0} ;
         T00027_A122RepTotMntIVATasaBas = new decimal[] {0} ;
         T00027_A123RepTotMntIVAOtra = new decimal[] {0} ;
         T00027_A124RepMntIVATasaMin = new decimal[] {0} ;
         T00027_A125RepMntIVATasaBas = new decimal[] {0} ;
         T00027_A126RepMntIVAOtra = new decimal[] {0} ;
         T00027_A127RepIVATasaMin = new decimal[] {0} ;
         T00027_A128RepIVATasaBas = new decimal[] {0} ;
         T00027_A129RepTotMntTotal = new decimal[] {0} ;
         T00027_A130RepTotMntRetenido = new decimal[] {0} ;
         // Four long document counts from ResumenTipoComp; T00029 below reads the same four after
         // RepTpoCmp.
         T00028_A131RepCantDocsUtil = new long[] {0} ;
         T00028_A132RepCantDocsMay_topeUI = new long[] {0} ;
         T00028_A133RepCantDocsAnulados = new long[] {0} ;
         T00028_A134RepCantDocsEmi = new long[] {0} ;
         T00029_A114RepTpoCmp = new short[] {0} ;
         T00029_A131RepCantDocsUtil = new long[] {0} ;
         T00029_A132RepCantDocsMay_topeUI = new long[] {0} ;
         T00029_A133RepCantDocsAnulados = new long[] {0} ;
         T00029_A134RepCantDocsEmi = new long[] {0} ;
         // T000211, T000213 and T000218 each select the same three Resumen columns with the same
         // key filter; only T000218 adds FOR UPDATE, so each needs its own buffer set.
         T000211_A233RepIdEmisor = new short[] {0} ;
         T000211_A234RepFechaFirma = new DateTime[] {DateTime.MinValue} ;
         T000211_A235RepCantidadComprobantes = new long[] {0} ;
         T000213_A233RepIdEmisor = new short[] {0} ;
         T000213_A234RepFechaFirma = new DateTime[] {DateTime.MinValue} ;
         T000213_A235RepCantidadComprobantes = new long[] {0} ;
         // T000216 returns one whole header key, the next one after the key it is given, so its
         // four buffers have the same types as A1EmpresaId through A113RepSecEnvio.
         T000216_A1EmpresaId = new long[] {0} ;
         T000216_A111RepRUCEmisor = new long[] {0} ;
         T000216_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
         T000216_A113RepSecEnvio = new short[] {0} ;
         T000218_A233RepIdEmisor = new short[] {0} ;
         T000218_A234RepFechaFirma = new DateTime[] {DateTime.MinValue} ;
         T000218_A235RepCantidadComprobantes = new long[] {0} ;
         // T000223 selects RepRUCEmisor, RepFechaResumen and RepSecEnvio first and EmpresaId last,
         // and its buffers are declared and grouped in that order, unlike T000216.
         T000223_A111RepRUCEmisor = new long[] {0} ;
         T000223_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
         T000223_A113RepSecEnvio = new short[] {0} ;
         T000223_A1EmpresaId = new long[] {0} ;
         T000224_A131RepCantDocsUtil = new long[] {0} ;
         T000224_A132RepCantDocsMay_topeUI = new long[] {0} ;
         T000224_A133RepCantDocsAnulados = new long[] {0} ;
         T000224_A134RepCantDocsEmi = new long[] {0} ;
         // T000229 lists the RepTpoCmp values of one header, so it needs only that column's
         // buffer.
         T000229_A114RepTpoCmp = new short[] {0} ;
         // T000230 selects the same fourteen amounts as T00026, but without FOR UPDATE, so it gets
         // separate arrays.
         T000230_A117RepTotMntNoGrv = new decimal[] {0} ;
         T000230_A118RepTotMntExpyAsim = new decimal[] {0} ;
         T000230_A119RepTotMntImpPerc = new decimal[] {0} ;
         T000230_A120RepTotMntIVAenSusp = new decimal[] {0} ;
         T000230_A121RepTotMntIVATasaMin = new decimal[] {0} ;
         T000230_A122RepTotMntIVATasaBas = new decimal[] {0} ;
         T000230_A123RepTotMntIVAOtra = new decimal[] {0} ;
         T000230_A124RepMntIVATasaMin = new decimal[] {0} ;
         T000230_A125RepMntIVATasaBas = new decimal[] {0} ;
         T000230_A126RepMntIVAOtra = new decimal[] {0} ;
         T000230_A127RepIVATasaMin = new decimal[] {0} ;
         T000230_A128RepIVATasaBas = new decimal[] {0} ;
         T000230_A129RepTotMntTotal = new decimal[] {0} ;
         T000230_A130RepTotMntRetenido = new decimal[] {0} ;
         // T000235 returns only the RepFecha and RepCodSuc key pairs of one ResumenTipoComp row,
         // ordered by date and then branch code.
         T000235_A115RepFecha = new DateTime[] {DateTime.MinValue} ;
         T000235_A116RepCodSuc = new short[] {0} ;
         // T000236 and T000242 read the upper bound of one range row without locking it, for
         // RangoUtil and RangoAnul respectively.
         T000236_A137RDUNroHasta = new int[] {0} ;
         // T000241 and T000247 list the range keys (serie, start number) of one ResumenTipoComp
         // row, ordered by serie and then start number.
         T000241_A135RDUSerie = new string[] {""} ;
         T000241_A136RDUNroDesde = new int[] {0} ;
         T000242_A140RDANroHasta = new int[] {0} ;
         T000247_A138RDASerie = new string[] {""} ;
         T000247_A139RDANroDesde = new int[] {0} ;
         // The "Default" data store is fetched by name from the request context; pr_default below
         // uses the same context.
         dsDefault = context.GetDataStore("Default");
         // The second argument supplies the SQL, and the third gives one group of buffers per
         // cursor position, 46 groups for 46 cursor slots. For example, position 14 pairs cursor
         // T000216 with the four T000216 arrays, and position 21 pairs T000223 with its arrays in
         // select order. Adding, dropping or reordering a group without doing the same in
         // getCursors shifts every later pairing, so fetched columns land in the buffers of
         // another cursor.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.resumen_bc__default(),
            new Object[][] {
            new Object[] {T00022_A140RDANroHasta},
            new Object[] {T00023_A138RDASerie, T00023_A139RDANroDesde, T00023_A140RDANroHasta},
            new Object[] {T00024_A137RDUNroHasta},
            new Object[] {T00025_A135RDUSerie, T00025_A136RDUNroDesde, T00025_A137RDUNroHasta},
            new Object[] {T00026_A117RepTotMntNoGrv, T00026_A118RepTotMntExpyAsim, T00026_A119RepTotMntImpPerc, T00026_A120RepTotMntIVAenSusp, T00026_A121RepTotMntIVATasaMin, T00026_A122RepTotMntIVATasaBas, T00026_A123RepTotMntIVAOtra, T00026_A124RepMntIVATasaMin, T00026_A125RepMntIVATasaBas, T00026_A126RepMntIVAOtra, T00026_A127RepIVATasaMin, T00026_A128RepIVATasaBas, T00026_A129RepTotMntTotal, T00026_A130RepTotMntRetenido},
            new Object[] {T00027_A115RepFecha, T00027_A116RepCodSuc, T00027_A117RepTotMntNoGrv, T00027_A118RepTotMntExpyAsim, T00027_A119RepTotMntImpPerc, T00027_A120RepTotMntIVAenSusp, T00027_A121RepTotMntIVATasaMin, T00027_A122RepTotMntIVATasaBas, T00027_A123RepTotMntIVAOtra, T00027_A124RepMntIVATasaMin, T00027_A125RepMntIVATasaBas, T00027_A126RepMntIVAOtra, T00027_A127RepIVATasaMin, T00027_A128RepIVATasaBas, T00027_A129RepTotMntTotal, T00027_A130RepTotMntRetenido},
            new Object[] {T00028_A131RepCantDocsUtil, T00028_A132RepCantDocsMay_topeUI, T00028_A133RepCantDocsAnulados, T00028_A134RepCantDocsEmi},
            new Object[] {T00029_A114RepTpoCmp, T00029_A131RepCantDocsUtil, T00029_A132RepCantDocsMay_topeUI, T00029_A133RepCantDocsAnulados, T00029_A134RepCantDocsEmi},
            new Object[] {},
            new Object[] {T000211_A233RepIdEmisor, T000211_A234RepFechaFirma, T000211_A235RepCantidadComprobantes},
            new Object[] {},
            new Object[] {T000213_A233RepIdEmisor, T000213_A234RepFechaFirma, T000213_A235RepCantidadComprobantes},
            new Object[] {},
            new Object[] {},
            new Object[] {T000216_A1EmpresaId, T000216_A111RepRUCEmisor, T000216_A112RepFechaResumen, T000216_A113RepSecEnvio},
            new Object[] {},
            new Object[] {T000218_A233RepIdEmisor, T000218_A234RepFechaFirma, T000218_A235RepCantidadComprobantes},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {T000223_A111RepRUCEmisor, T000223_A112RepFechaResumen, T000223_A113RepSecEnvio, T000223_A1EmpresaId},
            new Object[] {T000224_A131RepCantDocsUtil, T000224_A132RepCantDocsMay_topeUI, T000224_A133RepCantDocsAnulados, T000224_A134RepCantDocsEmi},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {T000229_A114RepTpoCmp},
            new Object[] {T000230_A117RepTotMntNoGrv, T000230_A118RepTotMntExpyAsim, T000230_A119RepTotMntImpPerc, T000230_A120RepTotMntIVAenSusp, T000230_A121RepTotMntIVATasaMin, T000230_A122RepTotMntIVATasaBas, T000230_A123RepTotMntIVAOtra, T000230_A124RepMntIVATasaMin, T000230_A125RepMntIVATasaBas, T000230_A126RepMntIVAOtra, T000230_A127RepIVATasaMin, T000230_A128RepIVATasaBas, T000230_A129RepTotMntTotal, T000230_A130RepTotMntRetenido},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {T000235_A115RepFecha, T000235_A116RepCodSuc},
            new Object[] {T000236_A137RDUNroHasta},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {T000241_A135RDUSerie, T000241_A136RDUNroDesde},
            new Object[] {T000242_A140RDANroHasta},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {},
            new Object[] {T000247_A138RDASerie, T000247_A139RDANroDesde}
            }
         );
      }

      /// <summary>
      /// Status fields kept as shorts; Gx_longc is the only bool among them.
      /// </summary>
      private short Gx_BScreen ;
      private short AnyError ;
      private short IsConfirmed ;
      private short IsModified ;
      private short trnEnded ;
      private short nKeyPressed ;
      private short fRowAdded ;
      private short GRID1_IsPaging ;
      private bool Gx_longc ;
      /// <summary>
      /// Suffix 13 carries only a found flag and a mode string; the per-row existence, modified and
      /// deleted flags exist only for suffixes 14 to 17.
      /// </summary>
      private short RcdFound13 ;
      private string sMode13 ;
      private short RcdFound14 ;
      private string sMode14 ;
      /// <summary>
      /// Per-row flags for suffix 14; the blocks for 15, 16 and 17 repeat the same five fields with
      /// the same types.
      /// </summary>
      private short nRcdExists_14 ;
      private short nIsMod_14 ;
      private short nRcdDeleted_14 ;
      private short RcdFound15 ;
      private string sMode15 ;
      private short nRcdExists_15 ;
      private short nIsMod_15 ;
      private short nRcdDeleted_15 ;
      private short RcdFound16 ;
      private string sMode16 ;
      private short nRcdExists_16 ;
      private short nIsMod_16 ;
      private short nRcdDeleted_16 ;
      private short RcdFound17 ;
      private string sMode17 ;
      private short nRcdExists_17 ;
      private short nIsMod_17 ;
      private short nRcdDeleted_17 ;
      /// <summary>
      /// A count and a user count of blank rows for each of suffixes 14 to 17, kept as shorts, so
      /// each can hold at most 32767.
      /// </summary>
      private short nBlankRcdCount14 ;
      private short nBlankRcdUsr14 ;
      private short nBlankRcdCount15 ;
      private short nBlankRcdUsr15 ;
      private short nBlankRcdCount16 ;
      private short nBlankRcdUsr16 ;
      private short nBlankRcdCount17 ;
      private short nBlankRcdUsr17 ;
      /// <summary>
      /// Four row-index pairs, one per grid, each an int with a string twin; the two must be kept
      /// in step when either changes.
      /// </summary>
      private int nGXsfl_76_idx ;
      private string sGXsfl_76_idx ;
      private int nGXsfl_91_idx ;
      private string sGXsfl_91_idx ;
      private int nGXsfl_134_idx ;
      private string sGXsfl_134_idx ;
      private int nGXsfl_144_idx ;
      private string sGXsfl_144_idx ;
      /// <summary>
      /// One row-count int per grid, Grid1 and the three child grids.
      /// </summary>
      private int nRC_Grid1 ;
      private int nRC_Gridresumen_bc_tipocomp_montos ;
      /// <summary>
      /// Only the three child grids keep a first-record-on-page value; Grid1 has a paging flag,
      /// GRID1_IsPaging, instead.
      /// </summary>
      private int GRIDRESUMEN_BC_TIPOCOMP_MONTOS_nFirstRecordOnPage ;
      private int nRC_Gridresumen_bc_tipocomp_rangoutil ;
      private int GRIDRESUMEN_BC_TIPOCOMP_RANGOUTIL_nFirstRecordOnPage ;
      private int nRC_Gridresumen_bc_tipocomp_rangoanul ;
      private int GRIDRESUMEN_BC_TIPOCOMP_RANGOANUL_nFirstRecordOnPage ;
      /// <summary>
      /// Only the montos grid keeps a current-record counter.
      /// </summary>
      private int GRIDRESUMEN_BC_TIPOCOMP_MONTOS_nCurrentRecord ;
      /// <summary>
      /// Set to "" by initialize, and not assigned anywhere else in this class.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// sEvt is not set in initialize, so it stays null until it is first assigned.
      /// </summary>
      private string sEvt ;
      private string GX_FocusControl ;
      private string GXCCtl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string imgprompt_1_Link ;
      /// <summary>
      /// The image button names and flags set in initialize, BTN_ENTER2 and BTN_DELETE2.
      /// </summary>
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_delete2_Internalname ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_delete2_Enabled ;
      /// <summary>
      /// Each edit control is described by an internal name and an int Enabled flag. initialize
      /// sets the seven header pairs; the pairs from edtRepTpoCmp onward, which belong to the
      /// columns of the four grids' tables, are not assigned there.
      /// </summary>
      private string edtEmpresaId_Internalname ;
      private int edtEmpresaId_Enabled ;
      private string edtRepRUCEmisor_Internalname ;
      private int edtRepRUCEmisor_Enabled ;
      private string edtRepFechaResumen_Internalname ;
      private int edtRepFechaResumen_Enabled ;
      private string edtRepSecEnvio_Internalname ;
      private int edtRepSecEnvio_Enabled ;
      private string edtRepIdEmisor_Internalname ;
      private int edtRepIdEmisor_Enabled ;
      private string edtRepFechaFirma_Internalname ;
      private int edtRepFechaFirma_Enabled ;
      private string edtRepCantidadComprobantes_Internalname ;
      private int edtRepCantidadComprobantes_Enabled ;
      private string edtRepTpoCmp_Internalname ;
      private int edtRepTpoCmp_Enabled ;
      private string edtRepCantDocsUtil_Internalname ;
      private int edtRepCantDocsUtil_Enabled ;
      private string edtRepCantDocsMay_topeUI_Internalname ;
      private int edtRepCantDocsMay_topeUI_Enabled ;
      private string edtRepCantDocsAnulados_Internalname ;
      private int edtRepCantDocsAnulados_Enabled ;
      private string edtRepCantDocsEmi_Internalname ;
      private int edtRepCantDocsEmi_Enabled ;
      private string edtRepFecha_Internalname ;
      private int edtRepFecha_Enabled ;
      private string edtRepCodSuc_Internalname ;
      private int edtRepCodSuc_Enabled ;
      private string edtRepTotMntNoGrv_Internalname ;
      private int edtRepTotMntNoGrv_Enabled ;
      private string edtRepTotMntExpyAsim_Internalname ;
      private int edtRepTotMntExpyAsim_Enabled ;
      private string edtRepTotMntImpPerc_Internalname ;
      private int edtRepTotMntImpPerc_Enabled ;
      private string edtRepTotMntIVAenSusp_Internalname ;
      private int edtRepTotMntIVAenSusp_Enabled ;
      private string edtRepTotMntIVATasaMin_Internalname ;
      private int edtRepTotMntIVATasaMin_Enabled ;
      private string edtRepTotMntIVATasaBas_Internalname ;
      private int edtRepTotMntIVATasaBas_Enabled ;
      private string edtRepTotMntIVAOtra_Internalname ;
      private int edtRepTotMntIVAOtra_Enabled ;
      private string edtRepMntIVATasaMin_Internalname ;
      private int edtRepMntIVATasaMin_Enabled ;
      private string edtRepMntIVATasaBas_Internalname ;
      private int edtRepMntIVATasaBas_Enabled ;
      private string edtRepMntIVAOtra_Internalname ;
      private int edtRepMntIVAOtra_Enabled ;
      private string edtRepIVATasaMin_Internalname ;
      private int edtRepIVATasaMin_Enabled ;
      private string edtRepIVATasaBas_Internalname ;
      private int edtRepIVATasaBas_Enabled ;
      private string edtRepTotMntTotal_Internalname ;
      private int edtRepTotMntTotal_Enabled ;
      private string edtRepTotMntRetenido_Internalname ;
      private int edtRepTotMntRetenido_Enabled ;
      private string edtRDUSerie_Internalname ;
      private int edtRDUSerie_Enabled ;
      private string edtRDUNroDesde_Internalname ;
      private int edtRDUNroDesde_Enabled ;
      private string edtRDUNroHasta_Internalname ;
      private int edtRDUNroHasta_Enabled ;
      private string edtRDASerie_Internalname ;
      private int edtRDASerie_Enabled ;
      private string edtRDANroDesde_Internalname ;
      private int edtRDANroDesde_Enabled ;
      private string edtRDANroHasta_Internalname ;
      private int edtRDANroHasta_Enabled ;
      /// <summary>
      /// The Jsonclick strings of the five ResumenTipoComp edit controls, all set to "" in
      /// initialize.
      /// </summary>
      private string edtRepTpoCmp_Jsonclick ;
      private string edtRepCantDocsUtil_Jsonclick ;
      private string edtRepCantDocsMay_topeUI_Jsonclick ;
      private string edtRepCantDocsAnulados_Jsonclick ;
      private string edtRepCantDocsEmi_Jsonclick ;
      /// <summary>
      /// Label names and Jsonclick strings set in initialize, five text blocks followed by three
      /// grid titles.
      /// </summary>
      private string lblTextblockreptpocmp_Internalname ;
      private string lblTextblockreptpocmp_Jsonclick ;
      private string lblTextblockrepcantdocsutil_Internalname ;
      private string lblTextblockrepcantdocsutil_Jsonclick ;
      private string lblTextblockrepcantdocsmay_topeui_Internalname ;
      private string lblTextblockrepcantdocsmay_topeui_Jsonclick ;
      private string lblTextblockrepcantdocsanulados_Internalname ;
      private string lblTextblockrepcantdocsanulados_Jsonclick ;
      private string lblTextblockrepcantdocsemi_Internalname ;
      private string lblTextblockrepcantdocsemi_Jsonclick ;
      private string lblTitlemontos_Internalname ;
      private string lblTitlemontos_Jsonclick ;
      private string lblTitlerangoutil_Internalname ;
      private string lblTitlerangoutil_Jsonclick ;
      private string lblTitlerangoanul_Internalname ;
      private string lblTitlerangoanul_Jsonclick ;
      /// <summary>
      /// Names of the layout tables TABLE4 to TABLE7.
      /// </summary>
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      /// <summary>
      /// Grid1 style settings; of these six, only the class and lines-class strings are set in
      /// initialize.
      /// </summary>
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Backstyle ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      /// <summary>
      /// Each child grid has the same seven int settings for back color, selection, hovering and
      /// collapsing; none are set in initialize.
      /// </summary>
      private int subGridresumen_bc_tipocomp_montos_Backcolorstyle ;
      private int subGridresumen_bc_tipocomp_montos_Allowselection ;
      private int subGridresumen_bc_tipocomp_montos_Selectioncolor ;
      private int subGridresumen_bc_tipocomp_montos_Allowhovering ;
      private int subGridresumen_bc_tipocomp_montos_Hoveringcolor ;
      private int subGridresumen_bc_tipocomp_montos_Allowcollapsing ;
      private int subGridresumen_bc_tipocomp_montos_Collapsed ;
      private int subGridresumen_bc_tipocomp_rangoutil_Backcolorstyle ;
      private int subGridresumen_bc_tipocomp_rangoutil_Allowselection ;
      private int subGridresumen_bc_tipocomp_rangoutil_Selectioncolor ;
      private int subGridresumen_bc_tipocomp_rangoutil_Allowhovering ;
      private int subGridresumen_bc_tipocomp_rangoutil_Hoveringcolor ;
      private int subGridresumen_bc_tipocomp_rangoutil_Allowcollapsing ;
      private int subGridresumen_bc_tipocomp_rangoutil_Collapsed ;
      private int subGridresumen_bc_tipocomp_rangoanul_Backcolorstyle ;
      private int subGridresumen_bc_tipocomp_rangoanul_Allowselection ;
      private int subGridresumen_bc_tipocomp_rangoanul_Selectioncolor ;
      private int subGridresumen_bc_tipocomp_rangoanul_Allowhovering ;
      private int subGridresumen_bc_tipocomp_rangoanul_Hoveringcolor ;
      private int subGridresumen_bc_tipocomp_rangoanul_Allowcollapsing ;
      private int subGridresumen_bc_tipocomp_rangoanul_Collapsed ;
      /// <summary>
      /// Each grid has a container and a row; Grid1 is the only one without a column field.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebGrid Gridresumen_bc_tipocomp_montosContainer ;
      private GXWebRow Gridresumen_bc_tipocomp_montosRow ;
      private GXWebColumn Gridresumen_bc_tipocomp_montosColumn ;
      private GXWebGrid Gridresumen_bc_tipocomp_rangoutilContainer ;
      private GXWebRow Gridresumen_bc_tipocomp_rangoutilRow ;
      private GXWebColumn Gridresumen_bc_tipocomp_rangoutilColumn ;
      private GXWebGrid Gridresumen_bc_tipocomp_rangoanulContainer ;
      private GXWebRow Gridresumen_bc_tipocomp_rangoanulRow ;
      private GXWebColumn Gridresumen_bc_tipocomp_rangoanulColumn ;
      /// <summary>
      /// The four header key attributes; every filtered cursor binds them as its first four
      /// parameters.
      /// </summary>
      private long A1EmpresaId ;
      private long A111RepRUCEmisor ;
      private DateTime A112RepFechaResumen ;
      private short A113RepSecEnvio ;
      /// <summary>
      /// The fifth key column, which identifies one ResumenTipoComp row under a header.
      /// </summary>
      private short A114RepTpoCmp ;
      /// <summary>
      /// RepFecha with RepCodSuc extends the ResumenTipoComp key to a ResumenTipoCompMontos row.
      /// </summary>
      private DateTime A115RepFecha ;
      private short A116RepCodSuc ;
      /// <summary>
      /// The fourteen amounts are decimals, the same type as their T00026, T00027 and T000230
      /// buffers, so values pass between them without conversion.
      /// </summary>
      private decimal A117RepTotMntNoGrv ;
      private decimal A118RepTotMntExpyAsim ;
      private decimal A119RepTotMntImpPerc ;
      private decimal A120RepTotMntIVAenSusp ;
      private decimal A121RepTotMntIVATasaMin ;
      private decimal A122RepTotMntIVATasaBas ;
      private decimal A123RepTotMntIVAOtra ;
      private decimal A124RepMntIVATasaMin ;
      private decimal A125RepMntIVATasaBas ;
      private decimal A126RepMntIVAOtra ;
      private decimal A127RepIVATasaMin ;
      private decimal A128RepIVATasaBas ;
      private decimal A129RepTotMntTotal ;
      private decimal A130RepTotMntRetenido ;
      /// <summary>
      /// Document counts of a ResumenTipoComp row, stored as longs.
      /// </summary>
      private long A131RepCantDocsUtil ;
      private long A132RepCantDocsMay_topeUI ;
      private long A133RepCantDocsAnulados ;
      private long A134RepCantDocsEmi ;
      /// <summary>
      /// RDUSerie with RDUNroDesde keys a ResumenTipoCompRangoUtil row, and RDUNroHasta is its only
      /// non-key column, the one T000239 updates.
      /// </summary>
      private string A135RDUSerie ;
      private int A136RDUNroDesde ;
      private int A137RDUNroHasta ;
      /// <summary>
      /// RDASerie and RDANroDesde key a ResumenTipoCompRangoAnul row in the same way, and
      /// RDANroHasta is the one column T000245 updates.
      /// </summary>
      private string A138RDASerie ;
      private int A139RDANroDesde ;
      private int A140RDANroHasta ;
      /// <summary>
      /// The three non-key Resumen columns, written by T000219 and T000220.
      /// </summary>
      private short A233RepIdEmisor ;
      private DateTime A234RepFechaFirma ;
      private long A235RepCantidadComprobantes ;
      /// <summary>
      /// The Z fields repeat every A field with the same type; of them, initialize sets only
      /// Z135RDUSerie and Z138RDASerie.
      /// </summary>
      private long Z1EmpresaId ;
      private long Z111RepRUCEmisor ;
      private DateTime Z112RepFechaResumen ;
      private short Z113RepSecEnvio ;
      private short Z114RepTpoCmp ;
      private DateTime Z115RepFecha ;
      private short Z116RepCodSuc ;
      private decimal Z117RepTotMntNoGrv ;
      private decimal Z118RepTotMntExpyAsim ;
      private decimal Z119RepTotMntImpPerc ;
      private decimal Z120RepTotMntIVAenSusp ;
      private decimal Z121RepTotMntIVATasaMin ;
      private decimal Z122RepTotMntIVATasaBas ;
      private decimal Z123RepTotMntIVAOtra ;
      private decimal Z124RepMntIVATasaMin ;
      private decimal Z125RepMntIVATasaBas ;
      private decimal Z126RepMntIVAOtra ;
      private decimal Z127RepIVATasaMin ;
      private decimal Z128RepIVATasaBas ;
      private decimal Z129RepTotMntTotal ;
      private decimal Z130RepTotMntRetenido ;
      private long Z131RepCantDocsUtil ;
      private long Z132RepCantDocsMay_topeUI ;
      private long Z133RepCantDocsAnulados ;
      private long Z134RepCantDocsEmi ;
      private string Z135RDUSerie ;
      private int Z136RDUNroDesde ;
      private int Z137RDUNroHasta ;
      private string Z138RDASerie ;
      private int Z139RDANroDesde ;
      private int Z140RDANroHasta ;
      private short Z233RepIdEmisor ;
      private DateTime Z234RepFechaFirma ;
      private long Z235RepCantidadComprobantes ;
      /// <summary>
      /// Cursor buffers: each array type matches the column type it receives, for example int for
      /// RDANroHasta and DateTime for RepFechaFirma.
      /// </summary>
      private int[] T00022_A140RDANroHasta ;
      private string[] T00023_A138RDASerie ;
      private int[] T00023_A139RDANroDesde ;
      private int[] T00023_A140RDANroHasta ;
      private int[] T00024_A137RDUNroHasta ;
      private string[] T00025_A135RDUSerie ;
      private int[] T00025_A136RDUNroDesde ;
      private int[] T00025_A137RDUNroHasta ;
      private decimal[] T00026_A117RepTotMntNoGrv ;
      private decimal[] T00026_A118RepTotMntExpyAsim ;
      private decimal[] T00026_A119RepTotMntImpPerc ;
      private decimal[] T00026_A120RepTotMntIVAenSusp ;
      private decimal[] T00026_A121RepTotMntIVATasaMin ;
      private decimal[] T00026_A122RepTotMntIVATasaBas ;
      private decimal[] T00026_A123RepTotMntIVAOtra ;
      private decimal[] T00026_A124RepMntIVATasaMin ;
      private decimal[] T00026_A125RepMntIVATasaBas ;
      private decimal[] T00026_A126RepMntIVAOtra ;
      private decimal[] T00026_A127RepIVATasaMin ;
      private decimal[] T00026_A128RepIVATasaBas ;
      private decimal[] T00026_A129RepTotMntTotal ;
      private decimal[] T00026_A130RepTotMntRetenido ;
      private DateTime[] T00027_A115RepFecha ;
      private short[] T00027_A116RepCodSuc ;
      private decimal[] T00027_A117RepTotMntNoGrv ;
      private decimal[] T00027_A118RepTotMntExpyAsim ;
      private decimal[] T00027_A119RepTotMntImpPerc ;
      private decimal[] T00027_A120RepTotMntIVAenSusp ;
      private decimal[] T00027_A121RepTotMntIVATasaMin ;
      private decimal[] T00027_A122RepTotMntIVATasaBas ;
      private decimal[] T00027_A123RepTotMntIVAOtra ;
      private decimal[] T00027_A124RepMntIVATasaMin ;
      private decimal[] T00027_A125RepMntIVATasaBas ;
      private decimal[] T00027_A126RepMntIVAOtra ;
      private decimal[] T00027_A127RepIVATasaMin ;
      private decimal[] T00027_A128RepIVATasaBas ;
      private decimal[] T00027_A129RepTotMntTotal ;
      private decimal[] T00027_A130RepTotMntRetenido ;
      private long[] T00028_A131RepCantDocsUtil ;
      private long[] T00028_A132RepCantDocsMay_topeUI ;
      private long[] T00028_A133RepCantDocsAnulados ;
      private long[] T00028_A134RepCantDocsEmi ;
      private short[] T00029_A114RepTpoCmp ;
      private long[] T00029_A131RepCantDocsUtil ;
      private long[] T00029_A132RepCantDocsMay_topeUI ;
      private long[] T00029_A133RepCantDocsAnulados ;
      private long[] T00029_A134RepCantDocsEmi ;
      private short[] T000211_A233RepIdEmisor ;
      private DateTime[] T000211_A234RepFechaFirma ;
      private long[] T000211_A235RepCantidadComprobantes ;
      private short[] T000213_A233RepIdEmisor ;
      private DateTime[] T000213_A234RepFechaFirma ;
      private long[] T000213_A235RepCantidadComprobantes ;
      private long[] T000216_A1EmpresaId ;
      private long[] T000216_A111RepRUCEmisor ;
      private DateTime[] T000216_A112RepFechaResumen ;
      private short[] T000216_A113RepSecEnvio ;
      private short[] T000218_A233RepIdEmisor ;
      private DateTime[] T000218_A234RepFechaFirma ;
      private long[] T000218_A235RepCantidadComprobantes ;
      private long[] T000223_A111RepRUCEmisor ;
      private DateTime[] T000223_A112RepFechaResumen ;
      private short[] T000223_A113RepSecEnvio ;
      private long[] T000223_A1EmpresaId ;
      private long[] T000224_A131RepCantDocsUtil ;
      private long[] T000224_A132RepCantDocsMay_topeUI ;
      private long[] T000224_A133RepCantDocsAnulados ;
      private long[] T000224_A134RepCantDocsEmi ;
      private short[] T000229_A114RepTpoCmp ;
      private decimal[] T000230_A117RepTotMntNoGrv ;
      private decimal[] T000230_A118RepTotMntExpyAsim ;
      private decimal[] T000230_A119RepTotMntImpPerc ;
      private decimal[] T000230_A120RepTotMntIVAenSusp ;
      private decimal[] T000230_A121RepTotMntIVATasaMin ;
      private decimal[] T000230_A122RepTotMntIVATasaBas ;
      private decimal[] T000230_A123RepTotMntIVAOtra ;
      private decimal[] T000230_A124RepMntIVATasaMin ;
      private decimal[] T000230_A125RepMntIVATasaBas ;
      private decimal[] T000230_A126RepMntIVAOtra ;
      private decimal[] T000230_A127RepIVATasaMin ;
      private decimal[] T000230_A128RepIVATasaBas ;
      private decimal[] T000230_A129RepTotMntTotal ;
      private decimal[] T000230_A130RepTotMntRetenido ;
      private DateTime[] T000235_A115RepFecha ;
      private short[] T000235_A116RepCodSuc ;
      private int[] T000236_A137RDUNroHasta ;
      private string[] T000241_A135RDUSerie ;
      private int[] T000241_A136RDUNroDesde ;
      private int[] T000242_A140RDANroHasta ;
      private string[] T000247_A138RDASerie ;
      private int[] T000247_A139RDANroDesde ;
      /// <summary>
      /// Taken from the context by the name "Default" in initialize.
      /// </summary>
      private GxDataStore dsDefault ;
      /// <summary>
      /// Typed as the interface, so the page uses the provider only through IDataStoreProvider.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The page's cursors, by the position that pr_default.execute receives. Positions nothing
   /// uses stay null. The selects marked FOR UPDATE are the lock checks.
   /// </summary>
   public class resumen_bc__default : DataStoreHelperBase
   {
      /// <summary>
      /// Builds a fresh array on each call. Array positions are what the provider's buffer groups
      /// refer to, so positions, not cursor names, tie SQL to fields.
      /// </summary>
      public override Cursor[] getCursors( )
      {
         // The array has 46 slots, with null at positions 8, 10, 12 and 15, and its order must
         // match the buffer groups in initialize. T000216 uses a row-value comparison, which
         // compares lexicographically: given stored keys (1,100,d,1), (1,100,d,2) and (2,50,d,1),
         // passing (1,100,d,2) returns (2,50,d,1), and passing the last key returns no row.
         // T000222 stops at one row, enough to tell whether a header has any ResumenTipoComp rows.
         // Every UPDATE binds its SET values before the key values: T000220 takes RepIdEmisor,
         // RepFechaFirma and RepCantidadComprobantes, then the four keys, seven parameters like
         // T000219 but in a different order. T000232 and T000233 each take 21 parameters.
         return new Cursor[] {
          new ForEachCursor("T00022", "SELECT `RDANroHasta` FROM `ResumenTipoCompRangoAnul` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDASerie` = ? AND `RDANroDesde` = ? FOR UPDATE"),
          new ForEachCursor("T00023", "SELECT `RDASerie`, `RDANroDesde`, `RDANroHasta` FROM `ResumenTipoCompRangoAnul` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDASerie` = ? AND `RDANroDesde` = ?"),
          new ForEachCursor("T00024", "SELECT `RDUNroHasta` FROM `ResumenTipoCompRangoUtil` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDUSerie` = ? AND `RDUNroDesde` = ? FOR UPDATE"),
          new ForEachCursor("T00025", "SELECT `RDUSerie`, `RDUNroDesde`, `RDUNroHasta` FROM `ResumenTipoCompRangoUtil` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDUSerie` = ? AND `RDUNroDesde` = ?"),
          new ForEachCursor("T00026", "SELECT `RepTotMntNoGrv`, `RepTotMntExpyAsim`, `RepTotMntImpPerc`, `RepTotMntIVAenSusp`, `RepTotMntIVATasaMin`, `RepTotMntIVATasaBas`, `RepTotMntIVAOtra`, `RepMntIVATasaMin`, `RepMntIVATasaBas`, `RepMntIVAOtra`, `RepIVATasaMin`, `RepIVATasaBas`, `RepTotMntTotal`, `RepTotMntRetenido` FROM `ResumenTipoCompMontos` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RepFecha` = ? AND `RepCodSuc` = ? FOR UPDATE"),
          new ForEachCursor("T00027", "SELECT `RepFecha`, `RepCodSuc`, `RepTotMntNoGrv`, `RepTotMntExpyAsim`, `RepTotMntImpPerc`, `RepTotMntIVAenSusp`, `RepTotMntIVATasaMin`, `RepTotMntIVATasaBas`, `RepTotMntIVAOtra`, `RepMntIVATasaMin`, `RepMntIVATasaBas`, `RepMntIVAOtra`, `RepIVATasaMin`, `RepIVATasaBas`, `RepTotMntTotal`, `RepTotMntRetenido` FROM `ResumenTipoCompMontos` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RepFecha` = ? AND `RepCodSuc` = ?"),
          new ForEachCursor("T00028", "SELECT `RepCantDocsUtil`, `RepCantDocsMay_topeUI`, `RepCantDocsAnulados`, `RepCantDocsEmi` FROM `ResumenTipoComp` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? FOR UPDATE"),
          new ForEachCursor("T00029", "SELECT `RepTpoCmp`, `RepCantDocsUtil`, `RepCantDocsMay_topeUI`, `RepCantDocsAnulados`, `RepCantDocsEmi` FROM `ResumenTipoComp` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ?"),
          null,
          new ForEachCursor("T000211", "SELECT `RepIdEmisor`, `RepFechaFirma`, `RepCantidadComprobantes` FROM `Resumen` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ?"),
          null,
          new ForEachCursor("T000213", "SELECT `RepIdEmisor`, `RepFechaFirma`, `RepCantidadComprobantes` FROM `Resumen` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ?"),
          null,
          new ForEachCursor("T000215", "SELECT `EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio` FROM `Resumen` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ?"),
          new ForEachCursor("T000216", "SELECT `EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio` FROM `Resumen` WHERE (`EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`) > (?, ?, ?, ?) ORDER BY `EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio` LIMIT 1"),
          null,
          new ForEachCursor("T000218", "SELECT `RepIdEmisor`, `RepFechaFirma`, `RepCantidadComprobantes` FROM `Resumen` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? FOR UPDATE"),
          new UpdateCursor("T000219", "INSERT INTO `Resumen`(`EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepIdEmisor`, `RepFechaFirma`, `RepCantidadComprobantes`) VALUES(?, ?, ?, ?, ?, ?, ?)"),
          new UpdateCursor("T000220", "UPDATE `Resumen` SET `RepIdEmisor`=?, `RepFechaFirma`=?, `RepCantidadComprobantes`=? WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ?"),
          new UpdateCursor("T000221", "DELETE FROM `Resumen` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ?"),
          new ForEachCursor("T000222", "SELECT `RepTpoCmp` FROM `ResumenTipoComp` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? LIMIT 1"),
          new ForEachCursor("T000223", "SELECT `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `EmpresaId` FROM `Resumen` ORDER BY `EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`"),
          new ForEachCursor("T000224", "SELECT `RepCantDocsUtil`, `RepCantDocsMay_topeUI`, `RepCantDocsAnulados`, `RepCantDocsEmi` FROM `ResumenTipoComp` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ?"),
          new ForEachCursor("T000225", "SELECT `EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepTpoCmp` FROM `ResumenTipoComp` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ?"),
          new UpdateCursor("T000226", "INSERT INTO `ResumenTipoComp`(`EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepTpoCmp`, `RepCantDocsUtil`, `RepCantDocsMay_topeUI`, `RepCantDocsAnulados`, `RepCantDocsEmi`) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)"),
          new UpdateCursor("T000227", "UPDATE `ResumenTipoComp` SET `RepCantDocsUtil`=?, `RepCantDocsMay_topeUI`=?, `RepCantDocsAnulados`=?, `RepCantDocsEmi`=? WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ?"),
          new UpdateCursor("T000228", "DELETE FROM `ResumenTipoComp` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ?"),
          new ForEachCursor("T000229", "SELECT `RepTpoCmp` FROM `ResumenTipoComp` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? ORDER BY `RepTpoCmp`"),
          new ForEachCursor("T000230", "SELECT `RepTotMntNoGrv`, `RepTotMntExpyAsim`, `RepTotMntImpPerc`, `RepTotMntIVAenSusp`, `RepTotMntIVATasaMin`, `RepTotMntIVATasaBas`, `RepTotMntIVAOtra`, `RepMntIVATasaMin`, `RepMntIVATasaBas`, `RepMntIVAOtra`, `RepIVATasaMin`, `RepIVATasaBas`, `RepTotMntTotal`, `RepTotMntRetenido` FROM `ResumenTipoCompMontos` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RepFecha` = ? AND `RepCodSuc` = ?"),
          new ForEachCursor("T000231", "SELECT `EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepTpoCmp`, `RepFecha`, `RepCodSuc` FROM `ResumenTipoCompMontos` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RepFecha` = ? AND `RepCodSuc` = ?"),
          new UpdateCursor("T000232", "INSERT INTO `ResumenTipoCompMontos`(`EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepTpoCmp`, `RepFecha`, `RepCodSuc`, `RepTotMntNoGrv`, `RepTotMntExpyAsim`, `RepTotMntImpPerc`, `RepTotMntIVAenSusp`, `RepTotMntIVATasaMin`, `RepTotMntIVATasaBas`, `RepTotMntIVAOtra`, `RepMntIVATasaMin`, `RepMntIVATasaBas`, `RepMntIVAOtra`, `RepIVATasaMin`, `RepIVATasaBas`, `RepTotMntTotal`, `RepTotMntRetenido`) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)"),
          new UpdateCursor("T000233", "UPDATE `ResumenTipoCompMontos` SET `RepTotMntNoGrv`=?, `RepTotMntExpyAsim`=?, `RepTotMntImpPerc`=?, `RepTotMntIVAenSusp`=?, `RepTotMntIVATasaMin`=?, `RepTotMntIVATasaBas`=?, `RepTotMntIVAOtra`=?, `RepMntIVATasaMin`=?, `RepMntIVATasaBas`=?, `RepMntIVAOtra`=?, `RepIVATasaMin`=?, `RepIVATasaBas`=?, `RepTotMntTotal`=?, `RepTotMntRetenido`=? WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RepFecha` = ? AND `RepCodSuc` = ?"),
          new UpdateCursor("T000234", "DELETE FROM `ResumenTipoCompMontos` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RepFecha` = ? AND `RepCodSuc` = ?"),
          new ForEachCursor("T000235", "SELECT `RepFecha`, `RepCodSuc` FROM `ResumenTipoCompMontos` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? ORDER BY `RepFecha`, `RepCodSuc`"),
          new ForEachCursor("T000236", "SELECT `RDUNroHasta` FROM `ResumenTipoCompRangoUtil` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDUSerie` = ? AND `RDUNroDesde` = ?"),
          new ForEachCursor("T000237", "SELECT `EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepTpoCmp`, `RDUSerie`, `RDUNroDesde` FROM `ResumenTipoCompRangoUtil` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDUSerie` = ? AND `RDUNroDesde` = ?"),
          new UpdateCursor("T000238", "INSERT INTO `ResumenTipoCompRangoUtil`(`EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepTpoCmp`, `RDUSerie`, `RDUNroDesde`, `RDUNroHasta`) VALUES(?, ?, ?, ?, ?, ?, ?, ?)"),
          new UpdateCursor("T000239", "UPDATE `ResumenTipoCompRangoUtil` SET `RDUNroHasta`=? WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDUSerie` = ? AND `RDUNroDesde` = ?"),
          new UpdateCursor("T000240", "DELETE FROM `ResumenTipoCompRangoUtil` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDUSerie` = ? AND `RDUNroDesde` = ?"),
          new ForEachCursor("T000241", "SELECT `RDUSerie`, `RDUNroDesde` FROM `ResumenTipoCompRangoUtil` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? ORDER BY `RDUSerie`, `RDUNroDesde`"),
          new ForEachCursor("T000242", "SELECT `RDANroHasta` FROM `ResumenTipoCompRangoAnul` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDASerie` = ? AND `RDANroDesde` = ?"),
          new ForEachCursor("T000243", "SELECT `EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepTpoCmp`, `RDASerie`, `RDANroDesde` FROM `ResumenTipoCompRangoAnul` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDASerie` = ? AND `RDANroDesde` = ?"),
          new UpdateCursor("T000244", "INSERT INTO `ResumenTipoCompRangoAnul`(`EmpresaId`, `RepRUCEmisor`, `RepFechaResumen`, `RepSecEnvio`, `RepTpoCmp`, `RDASerie`, `RDANroDesde`, `RDANroHasta`) VALUES(?, ?, ?, ?, ?, ?, ?, ?)"),
          new UpdateCursor("T000245", "UPDATE `ResumenTipoCompRangoAnul` SET `RDANroHasta`=? WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDASerie` = ? AND `RDANroDesde` = ?"),
          new UpdateCursor("T000246", "DELETE FROM `ResumenTipoCompRangoAnul` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? AND `RDASerie` = ? AND `RDANroDesde` = ?"),
          new ForEachCursor("T000247", "SELECT `RDASerie`, `RDANroDesde` FROM `ResumenTipoCompRangoAnul` WHERE `EmpresaId` = ? AND `RepRUCEmisor` = ? AND `RepFechaResumen` = ? AND `RepSecEnvio` = ? AND `RepTpoCmp` = ? ORDER BY `RDASerie`, `RDANroDesde`")
         };
      }
   }
}

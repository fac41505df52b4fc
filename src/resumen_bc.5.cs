/*
 * Builds one row of the outer Grid1 for the row index in sGXsfl_76_idx. The row holds an editable
 * RepTpoCmp field, three nested grids (amounts, used ranges, annulled ranges) and four
 * document-count fields, laid out as nested tables through Grid1Row.AddColumnProperties and
 * appended with Grid1Container.AddRow at the end. Each nested grid is filled from stored records,
 * from rows posted back in the request, or by a fuller scan, depending on nKeyPressed and
 * AnyError, and is then padded with blank rows in insert mode. All state lives in fields of the
 * partial class, and per-row hidden fields carry counts, flags and enabled states to the client.
 */
using System;

using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public partial class resumen_bc : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the current outer row. Callers must have set sGXsfl_76_idx and nGXsfl_76_idx to
      /// the row being sent and loaded the outer row's A and Z fields. As side effects it
      /// overwrites the three nested grid containers, GX_FocusControl and several row-level
      /// counters, and it switches Gx_mode temporarily.
      /// </summary>
      protected void SendRow0214( )
      {
         // Grid1Row collects every table, label, edit and nested grid added below and is handed to
         // Grid1Container.AddRow only at the very end.
         Grid1Row = GXWebRow.GetNew(context);
         // subGrid1_Backcolorstyle selects the line class and background: 0 is none, 1 uniform, 2
         // header and 3 report, which alternates by row. Any other value sets neither
         // subGrid1_Linesclass nor subGrid1_Backcolor, so they keep whatever the previous row
         // left.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // A suffix is appended only when a base class is set. With an empty subGrid1_Class,
            // subGrid1_Linesclass keeps its earlier value.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            // Uniform style copies the grid-wide colour, so every row gets the same background.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // Header style gives every row the same fixed colour and the Odd class, whatever the
            // index.
            subGrid1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Row parity picks Even or Odd. For nGXsfl_76_idx = 4, 4 % 2 = 0 selects the Even
            // class and colour 0x0. For 3 the remainder is 1 and the Odd branch runs. Dividing by
            // 1 as a decimal leaves the index unchanged.
            if ( (int)(nGXsfl_76_idx/ (decimal)(1) % (decimal)(2)) == 0 )
            {
               subGrid1_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // When the container is wrapped, the opening tr is written directly with the line class
         // and a gxrow attribute carrying the row index. The matching closing tag is written at
         // the end of the method under the same check, so the two must change together.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\"\" gxrow=\""+sGXsfl_76_idx+"\">") ;
         }
         // Without paging, each nested grid's first-record offset is read back from a request
         // field named after the grid plus the row index, for example
         // GRIDRESUMEN_BC_TIPOCOMP_MONTOS_nFirstRecordOnPage_<row>. CToN parses it with comma and
         // period as the separators. With paging on, all three offsets are set to zero.
         if ( GRID1_IsPaging == 0 )
         {
            GXCCtl = "GRIDRESUMEN_BC_TIPOCOMP_MONTOS_nFirstRecordOnPage_" + sGXsfl_76_idx ;
            GRIDRESUMEN_BC_TIPOCOMP_MONTOS_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            GXCCtl = "GRIDRESUMEN_BC_TIPOCOMP_RANGOUTIL_nFirstRecordOnPage_" + sGXsfl_76_idx ;
            GRIDRESUMEN_BC_TIPOCOMP_RANGOUTIL_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            GXCCtl = "GRIDRESUMEN_BC_TIPOCOMP_RANGOANUL_nFirstRecordOnPage_" + sGXsfl_76_idx ;
            GRIDRESUMEN_BC_TIPOCOMP_RANGOANUL_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         }
         else
         {
            GRIDRESUMEN_BC_TIPOCOMP_MONTOS_nFirstRecordOnPage = 0;
            GRIDRESUMEN_BC_TIPOCOMP_RANGOUTIL_nFirstRecordOnPage = 0;
            GRIDRESUMEN_BC_TIPOCOMP_RANGOANUL_nFirstRecordOnPage = 0;
         }
         /* Table start */
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrid1_Linesclass,(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         // The inner table id is suffixed with the row index so that each outer row gets its own
         // table. tblTable5, tblTable6 and tblTable7 below follow the same rule.
         Grid1Row.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable4_Internalname+"_"+sGXsfl_76_idx),(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(String)"",(String)"",(String)"px",(String)"px"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\"vertical-align:top\""});
         /* Text block */
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblockreptpocmp_Internalname,(String)"Tpo Cmp",(String)"",(String)"",(String)lblTextblockreptpocmp_Jsonclick,(String)"",(String)StyleString,(String)ClassString,(short)0,(String)"",(short)1,(short)1,(short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         // TempTags wires the client events for the RepTpoCmp edit. A change sets the hidden
         // nIsMod_14_<row> field to 1, which marks this outer row as modified. Focus reports the
         // control's event number together with the row index and grid 76. The nIsMod_14 hidden
         // field itself is emitted near the end of this method.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_76_idx+"',76)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The edit gets a raw value (NToC, 4 digits, no decimals, comma as decimal separator) and
         // a display value formatted with ZZZ9, and both are left-trimmed, so 7 becomes "7". The
         // enabled state comes from edtRepTpoCmp_Enabled, which is also written to
         // REPTPOCMP_<row>Enabled at the end.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTpoCmp_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A114RepTpoCmp), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A114RepTpoCmp), "ZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(84);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)edtRepTpoCmp_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)1,edtRepTpoCmp_Enabled,(short)1,(String)"text",(String)"",(short)4,(String)"chr",(short)1,(String)"row",(short)4,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         // The second-level table holds the amounts grid's title label and its subfile cell.
         Grid1Row.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable5_Internalname+"_"+sGXsfl_76_idx),(short)1,(String)"Table95",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(String)"",(String)"",(String)"px",(String)"px"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         ClassString = "";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTitlemontos_Internalname,(String)"Montos",(String)"",(String)"",(String)lblTitlemontos_Jsonclick,(String)"",(String)StyleString,(String)ClassString,(short)0,(String)"",(short)1,(short)1,(short)0});
         // The subfile cell only names the container. The content is attached later with AddGrid
         // in Ajax call mode, or serialized into hidden fields otherwise.
         Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {(String)"Gridresumen_bc_tipocomp_montosContainer"});
         // In an Ajax call a new container is created for each outer row, and that is the one
         // later attached to Grid1Row with AddGrid. Otherwise the existing container is cleared,
         // so rows from the previous outer row do not carry over before it is serialized for this
         // row.
         if ( isAjaxCallMode( ) )
         {
            Gridresumen_bc_tipocomp_montosContainer = new GXWebGrid( context);
         }
         else
         {
            Gridresumen_bc_tipocomp_montosContainer.Clear();
         }
         // Container properties are passed as strings. Numeric ones go through NToC with a fixed
         // width and period separator, so a cell padding of 1 becomes "1" after LTrim.
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("GridName", "Gridresumen_bc_tipocomp_montos");
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Class", "Grid");
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_montos_Backcolorstyle), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("CmpContext", "");
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("InMasterPage", "false");
         // Sixteen column definitions follow in display order: the date, the branch code, twelve
         // amounts with two decimals at width 18, and two rates with three decimals at width 7.
         // Each column takes its Value from the current A field and its Enabled from the matching
         // edt..._Enabled field.
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The date uses the 99/99/99 picture, two digits per part.
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", context.localUtil.Format(A115RepFecha, "99/99/99"));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepFecha_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The branch code is rendered as an integer of up to 4 digits.
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A116RepCodSuc), 4, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCodSuc_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // NToC(value, 18, 2) produces fixed two-decimal text, for example 1234.5 becomes
         // "1234.50" after LTrim. Column values here use a period as separator, whereas the outer
         // edits pass a comma.
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A117RepTotMntNoGrv, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntNoGrv_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A118RepTotMntExpyAsim, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntExpyAsim_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A119RepTotMntImpPerc, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntImpPerc_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A120RepTotMntIVAenSusp, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVAenSusp_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A121RepTotMntIVATasaMin, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVATasaMin_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A122RepTotMntIVATasaBas, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVATasaBas_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A123RepTotMntIVAOtra, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVAOtra_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A124RepMntIVATasaMin, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVATasaMin_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A125RepMntIVATasaBas, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVATasaBas_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A126RepMntIVAOtra, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVAOtra_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The rate columns use width 7 with three decimals instead of the 18,2 used for amounts.
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A127RepIVATasaMin, 7, 3, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIVATasaMin_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A128RepIVATasaBas, 7, 3, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIVATasaBas_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A129RepTotMntTotal, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntTotal_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         Gridresumen_bc_tipocomp_montosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A130RepTotMntRetenido, 18, 2, ".", "")));
         Gridresumen_bc_tipocomp_montosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntRetenido_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddColumnProperties(Gridresumen_bc_tipocomp_montosColumn);
         // The selection, hover and collapsing settings of the amounts grid are sent as one-digit
         // flags, and their colours as values of up to nine digits.
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_montos_Allowselection), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_montos_Selectioncolor), 9, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_montos_Allowhovering), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_montos_Hoveringcolor), 9, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_montos_Allowcollapsing), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_montosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_montos_Collapsed), 1, 0, ".", "")));
         // nGXsfl_91_idx is the amounts grid's row counter and restarts at zero for every outer
         // row. Its value after the loops below is published as
         // nRC_Gridresumen_bc_tipocomp_montos_<row>.
         nGXsfl_91_idx = 0;
         // First branch: key 1 with no errors. Outside insert mode it scans the stored amount
         // records and adds each one. In insert mode there is nothing to scan, so only blank rows
         // are added later. Either way nBlankRcdCount15 ends at 5.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Initialize array for blank lines. */
            nBlankRcdCount15 = 5;
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // nRcdExists_15 is 1 while scanned rows are added and is set to 0 before the blank
               // rows below, so the flag separates the two kinds of row.
               nRcdExists_15 = 1;
               ScanStart0215( ) ;
               // The loop body never sets RcdFound15 itself, so ScanStart0215 and ScanNext0215
               // decide when the loop ends. ScanEnd0215 follows the loop.
               while ( RcdFound15 != 0 )
               {
                  // For each record, the level properties are reset before the primary-key read so
                  // the new row starts from clean values, then the row is added and the scan
                  // advances.
                  init_level_properties15( ) ;
                  getByPrimaryKey0215( ) ;
                  AddRow0215( ) ;
                  ScanNext0215( ) ;
               }
               ScanEnd0215( ) ;
               nBlankRcdCount15 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( nKeyPressed == 1 && AnyError != 0 ) )
         {
            /* Get or get-alike for non confirmed Primary Key value. */
            standaloneNotModal0215( ) ;
            standaloneModal0215( ) ;
            // The mode is saved because a row that is not stored switches Gx_mode to INS inside
            // the loop. The saved mode is restored right after the loop.
            sMode15 = Gx_mode;
            // The bound nRC_Gridresumen_bc_tipocomp_montos is the posted row count. The loop body
            // never changes nGXsfl_91_idx directly, so only the calls inside it can end the loop.
            while ( nGXsfl_91_idx < nRC_Gridresumen_bc_tipocomp_montos )
            {
               ReadRow0215( ) ;
               // Each posted row carries the enabled state of every amounts column in a field
               // named like REPFECHA_<index>Enabled. Reading them before SendRow0215 lets the row
               // be rendered with those same states.
               edtRepFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPFECHA_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepCodSuc_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPCODSUC_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntNoGrv_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTNOGRV_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntExpyAsim_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTEXPYASIM_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntImpPerc_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIMPPERC_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntIVAenSusp_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIVAENSUSP_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntIVATasaMin_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntIVATasaBas_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntIVAOtra_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepMntIVATasaMin_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepMntIVATasaBas_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepMntIVAOtra_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepIVATasaMin_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPIVATASAMIN_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepIVATasaBas_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPIVATASABAS_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTTOTAL_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               edtRepTotMntRetenido_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTRETENIDO_"+sGXsfl_91_idx+"Enabled"), ",", "."));
               // A row whose nRcdExists_15 is 0, while the outer mode is not insert, is sent in
               // insert mode, and standaloneModal0215 runs again so the mode-dependent setup
               // matches. Once switched, Gx_mode stays INS for the remaining posted rows until the
               // restore after the loop.
               if ( ( nRcdExists_15 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0215( ) ;
               }
               SendRow0215( ) ;
            }
            // The outer mode is restored and sent back to the client, whether or not any row
            // switched it.
            Gx_mode = sMode15;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Initialize array for blank lines. */
            nBlankRcdCount15 = 5;
            // Third branch: any other key, including a plain load. It sets five blank rows and
            // scans stored records. Unlike the first branch, it runs both standalone steps around
            // each primary-key read and scans even in insert mode.
            nRcdExists_15 = 1;
            ScanStart0215( ) ;
            while ( RcdFound15 != 0 )
            {
               init_level_properties15( ) ;
               standaloneNotModal0215( ) ;
               getByPrimaryKey0215( ) ;
               standaloneModal0215( ) ;
               AddRow0215( ) ;
               ScanNext0215( ) ;
            }
            ScanEnd0215( ) ;
         }
         // Blank rows are added in insert mode. The current mode is saved in sMode15, Gx_mode is
         // set to INS and sent to the client, and the row level is reinitialised before the
         // blank-row loop.
         sMode15 = Gx_mode;
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         InitAll0215( ) ;
         init_level_properties15( ) ;
         standaloneNotModal0215( ) ;
         standaloneModal0215( ) ;
         // Both flags are cleared so the blank rows count as neither stored nor modified.
         nRcdExists_15 = 0;
         nIsMod_15 = 0;
         // Extra user-requested blank rows (nBlankRcdUsr15) are added only when no grid event is
         // pending, meaning EvtGridId and EvtRowId parse to a sum of 0, or when the event targets
         // grid 76 at this very row. Example: base 5, nBlankRcdUsr15 = 2 and an event on grid 76
         // row 3 give 7 blank rows while rendering row 3, but only 5 for row 4.
         if ( ( GeneXus.Utils.NumberUtil.Val( EvtGridId, ".") + GeneXus.Utils.NumberUtil.Val( EvtRowId, ".")) == Convert.ToDecimal(0) )
         {
            nBlankRcdCount15 = (short)(nBlankRcdUsr15+nBlankRcdCount15);
         }
         else if ( ( Convert.ToDecimal(76) == GeneXus.Utils.NumberUtil.Val( EvtGridId, ".")) && ( GeneXus.Utils.NumberUtil.Val( EvtRowId, ".") == GeneXus.Utils.NumberUtil.Val( sGXsfl_76_idx, ".")) )
         {
            nBlankRcdCount15 = (short)(nBlankRcdUsr15+nBlankRcdCount15);
         }
         // fRowAdded limits the focus assignment to the first blank row of this grid.
         fRowAdded = 0;
         while ( nBlankRcdCount15 > 0 )
         {
            AddRow0215( ) ;
            // With key 4 the first blank row's date field gets focus. fRowAdded is reset before
            // each nested grid, so with key 4 all three grids assign GX_FocusControl, and the last
            // value written in this method is edtRDASerie_Internalname.
            if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
            {
               fRowAdded = 1;
               GX_FocusControl = edtRepFecha_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // The count is decremented once per AddRow0215 call. A starting value of 0 or less
            // adds no blank row.
            nBlankRcdCount15 = (short)(nBlankRcdCount15-1);
         }
         // Restoring the saved mode matters because the next nested grids test Gx_mode for INS and
         // the vMODE_<row> hidden field at the end writes it.
         Gx_mode = sMode15;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Outside Ajax call mode the whole container is written as script source into
         // ContainerData_<row>. In Ajax call mode it is attached to Grid1Row instead. The
         // ContainerDataV_<row> values are written in both cases.
         if ( ! isAjaxCallMode( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridresumen_bc_tipocomp_montosContainerData_"+sGXsfl_76_idx, Gridresumen_bc_tipocomp_montosContainer.ToJavascriptSource());
         }
         if ( isAjaxCallMode( ) )
         {
            Grid1Row.AddGrid("Gridresumen_bc_tipocomp_montos", Gridresumen_bc_tipocomp_montosContainer);
         }
         // For an Ajax request the values go through gx_hidden_field. Otherwise a raw input tag is
         // written with the value between single quotes.
         if ( context.isAjaxRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridresumen_bc_tipocomp_montosContainerDataV_"+sGXsfl_76_idx, Gridresumen_bc_tipocomp_montosContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" name=\"Gridresumen_bc_tipocomp_montosContainerDataV_"+sGXsfl_76_idx+"\" value='"+Gridresumen_bc_tipocomp_montosContainer.GridValuesHidden()+"'/>") ;
         }
         /* End of table */
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         // Four label-and-edit pairs follow for the document counts. Each is laid out as a row
         // with a top-aligned label cell and an edit cell.
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\"vertical-align:top\""});
         /* Text block */
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblockrepcantdocsutil_Internalname,(String)"el periodo",(String)"",(String)"",(String)lblTextblockrepcantdocsutil_Jsonclick,(String)"",(String)StyleString,(String)ClassString,(short)0,(String)"",(short)1,(short)1,(short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         // Same change and focus wiring as the RepTpoCmp edit, with its own event number. A change
         // to any of these counts also marks the outer row modified through nIsMod_14_<row>.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 112,'',false,'"+sGXsfl_76_idx+"',76)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Counts use 10 digits. An enabled edit shows the left-trimmed ZZZZZZZZZ9 format, while a
         // read-only one keeps the padding. So 42 shows as "42" when enabled and right-aligned in
         // ten characters when disabled. The RepTpoCmp edit above, by contrast, is trimmed in both
         // cases.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepCantDocsUtil_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A131RepCantDocsUtil), 10, 0, ",", "")),(edtRepCantDocsUtil_Enabled!=0 ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A131RepCantDocsUtil), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A131RepCantDocsUtil), "ZZZZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(112);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)edtRepCantDocsUtil_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)1,edtRepCantDocsUtil_Enabled,(short)0,(String)"text",(String)"",(short)10,(String)"chr",(short)1,(String)"row",(short)10,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\"vertical-align:top\""});
         /* Text block */
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblockrepcantdocsmay_topeui_Internalname,(String)"IVA, emitidos",(String)"",(String)"",(String)lblTextblockrepcantdocsmay_topeui_Jsonclick,(String)"",(String)StyleString,(String)ClassString,(short)0,(String)"",(short)1,(short)1,(short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 117,'',false,'"+sGXsfl_76_idx+"',76)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Same pattern as the previous count, for A132RepCantDocsMay_topeUI, with its own enabled
         // flag and event number.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepCantDocsMay_topeUI_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A132RepCantDocsMay_topeUI), 10, 0, ",", "")),(edtRepCantDocsMay_topeUI_Enabled!=0 ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A132RepCantDocsMay_topeUI), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A132RepCantDocsMay_topeUI), "ZZZZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(117);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)edtRepCantDocsMay_topeUI_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)1,edtRepCantDocsMay_topeUI_Enabled,(short)0,(String)"text",(String)"",(short)10,(String)"chr",(short)1,(String)"row",(short)10,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\"vertical-align:top\""});
         /* Text block */
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblockrepcantdocsanulados_Internalname,(String)"el periodo",(String)"",(String)"",(String)lblTextblockrepcantdocsanulados_Jsonclick,(String)"",(String)StyleString,(String)ClassString,(short)0,(String)"",(short)1,(short)1,(short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 122,'',false,'"+sGXsfl_76_idx+"',76)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Same pattern again, for A133RepCantDocsAnulados.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepCantDocsAnulados_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A133RepCantDocsAnulados), 10, 0, ",", "")),(edtRepCantDocsAnulados_Enabled!=0 ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A133RepCantDocsAnulados), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A133RepCantDocsAnulados), "ZZZZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(122);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)edtRepCantDocsAnulados_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)1,edtRepCantDocsAnulados_Enabled,(short)0,(String)"text",(String)"",(short)10,(String)"chr",(short)1,(String)"row",(short)10,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\"vertical-align:top\""});
         /* Text block */
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblockrepcantdocsemi_Internalname,(String)"el periodo",(String)"",(String)"",(String)lblTextblockrepcantdocsemi_Jsonclick,(String)"",(String)StyleString,(String)ClassString,(short)0,(String)"",(short)1,(short)1,(short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 127,'',false,'"+sGXsfl_76_idx+"',76)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Last count edit, for A134RepCantDocsEmi. It is followed by the table for the
         // used-ranges grid.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepCantDocsEmi_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A134RepCantDocsEmi), 10, 0, ",", "")),(edtRepCantDocsEmi_Enabled!=0 ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A134RepCantDocsEmi), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A134RepCantDocsEmi), "ZZZZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(127);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)edtRepCantDocsEmi_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)1,edtRepCantDocsEmi_Enabled,(short)0,(String)"text",(String)"",(short)10,(String)"chr",(short)1,(String)"row",(short)10,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         // The third-level table for the used-ranges grid also carries the row index in its id.
         Grid1Row.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable6_Internalname+"_"+sGXsfl_76_idx),(short)1,(String)"Table95",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(String)"",(String)"",(String)"px",(String)"px"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         ClassString = "";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTitlerangoutil_Internalname,(String)"Rango Util",(String)"",(String)"",(String)lblTitlerangoutil_Jsonclick,(String)"",(String)StyleString,(String)ClassString,(short)0,(String)"",(short)1,(short)1,(short)0});
         Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {(String)"Gridresumen_bc_tipocomp_rangoutilContainer"});
         // The container is built the same way as the amounts container: new in an Ajax call,
         // cleared otherwise.
         if ( isAjaxCallMode( ) )
         {
            Gridresumen_bc_tipocomp_rangoutilContainer = new GXWebGrid( context);
         }
         else
         {
            Gridresumen_bc_tipocomp_rangoutilContainer.Clear();
         }
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("GridName", "Gridresumen_bc_tipocomp_rangoutil");
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Class", "Grid");
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoutil_Backcolorstyle), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("CmpContext", "");
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("InMasterPage", "false");
         Gridresumen_bc_tipocomp_rangoutilColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The series is right-trimmed rather than formatted, so trailing spaces in the value do
         // not reach the client.
         Gridresumen_bc_tipocomp_rangoutilColumn.AddObjectProperty("Value", StringUtil.RTrim( A135RDUSerie));
         Gridresumen_bc_tipocomp_rangoutilColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUSerie_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddColumnProperties(Gridresumen_bc_tipocomp_rangoutilColumn);
         Gridresumen_bc_tipocomp_rangoutilColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The from and to numbers use width 7 with no decimals.
         Gridresumen_bc_tipocomp_rangoutilColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A136RDUNroDesde), 7, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroDesde_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddColumnProperties(Gridresumen_bc_tipocomp_rangoutilColumn);
         Gridresumen_bc_tipocomp_rangoutilColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_rangoutilColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A137RDUNroHasta), 7, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroHasta_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddColumnProperties(Gridresumen_bc_tipocomp_rangoutilColumn);
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoutil_Allowselection), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoutil_Selectioncolor), 9, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoutil_Allowhovering), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoutil_Hoveringcolor), 9, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoutil_Allowcollapsing), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoutilContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoutil_Collapsed), 1, 0, ".", "")));
         // nGXsfl_134_idx is the used-ranges row counter and is reset for every outer row. The
         // three-way fill, blank-row padding and mode handling below mirror the amounts grid,
         // using the 16-suffixed members.
         nGXsfl_134_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Initialize array for blank lines. */
            nBlankRcdCount16 = 5;
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               nRcdExists_16 = 1;
               ScanStart0216( ) ;
               while ( RcdFound16 != 0 )
               {
                  // Per stored record: reset the level, read it by primary key, add the row, then
                  // advance the scan.
                  init_level_properties16( ) ;
                  getByPrimaryKey0216( ) ;
                  AddRow0216( ) ;
                  ScanNext0216( ) ;
               }
               ScanEnd0216( ) ;
               nBlankRcdCount16 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( nKeyPressed == 1 && AnyError != 0 ) )
         {
            /* Get or get-alike for non confirmed Primary Key value. */
            standaloneNotModal0216( ) ;
            // As with the amounts grid, this branch re-renders posted rows and leaves
            // nBlankRcdCount16 at its previous value.
            standaloneModal0216( ) ;
            sMode16 = Gx_mode;
            // The loop is bounded by the posted count nRC_Gridresumen_bc_tipocomp_rangoutil. Only
            // three enabled flags per row are read back.
            while ( nGXsfl_134_idx < nRC_Gridresumen_bc_tipocomp_rangoutil )
            {
               ReadRow0216( ) ;
               edtRDUSerie_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDUSERIE_"+sGXsfl_134_idx+"Enabled"), ",", "."));
               edtRDUNroDesde_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDUNRODESDE_"+sGXsfl_134_idx+"Enabled"), ",", "."));
               edtRDUNroHasta_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDUNROHASTA_"+sGXsfl_134_idx+"Enabled"), ",", "."));
               if ( ( nRcdExists_16 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // An unstored posted row switches the mode to INS for the rest of the loop,
                  // exactly as in the amounts grid.
                  standaloneModal0216( ) ;
               }
               SendRow0216( ) ;
            }
            // The saved mode is restored after the posted rows, before the blank rows are
            // prepared.
            Gx_mode = sMode16;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Initialize array for blank lines. */
            nBlankRcdCount16 = 5;
            nRcdExists_16 = 1;
            ScanStart0216( ) ;
            while ( RcdFound16 != 0 )
            {
               init_level_properties16( ) ;
               standaloneNotModal0216( ) ;
               getByPrimaryKey0216( ) ;
               standaloneModal0216( ) ;
               AddRow0216( ) ;
               ScanNext0216( ) ;
            }
            ScanEnd0216( ) ;
         }
         // The mode is switched to INS for the blank rows here too, using sMode16, and restored
         // before the annulled-ranges grid starts.
         sMode16 = Gx_mode;
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         InitAll0216( ) ;
         init_level_properties16( ) ;
         standaloneNotModal0216( ) ;
         standaloneModal0216( ) ;
         nRcdExists_16 = 0;
         nIsMod_16 = 0;
         // The extra-blank-row rule is the same as for the amounts grid. It still checks grid 76
         // and this outer row, not the nested grid's own counter.
         if ( ( GeneXus.Utils.NumberUtil.Val( EvtGridId, ".") + GeneXus.Utils.NumberUtil.Val( EvtRowId, ".")) == Convert.ToDecimal(0) )
         {
            nBlankRcdCount16 = (short)(nBlankRcdUsr16+nBlankRcdCount16);
         }
         else if ( ( Convert.ToDecimal(76) == GeneXus.Utils.NumberUtil.Val( EvtGridId, ".")) && ( GeneXus.Utils.NumberUtil.Val( EvtRowId, ".") == GeneXus.Utils.NumberUtil.Val( sGXsfl_76_idx, ".")) )
         {
            nBlankRcdCount16 = (short)(nBlankRcdUsr16+nBlankRcdCount16);
         }
         fRowAdded = 0;
         while ( nBlankRcdCount16 > 0 )
         {
            // Each pass adds one blank range row. With key 4, only the first pass also sets the
            // focus.
            AddRow0216( ) ;
            if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
            {
               fRowAdded = 1;
               // With key 4, focus goes to the series field of the first blank used-range row.
               GX_FocusControl = edtRDUSerie_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nBlankRcdCount16 = (short)(nBlankRcdCount16-1);
         }
         Gx_mode = sMode16;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         if ( ! isAjaxCallMode( ) )
         {
            // Hidden field names carry the outer row index, so each outer row keeps its own
            // serialized used-ranges grid.
            GxWebStd.gx_hidden_field( context, "Gridresumen_bc_tipocomp_rangoutilContainerData_"+sGXsfl_76_idx, Gridresumen_bc_tipocomp_rangoutilContainer.ToJavascriptSource());
         }
         if ( isAjaxCallMode( ) )
         {
            Grid1Row.AddGrid("Gridresumen_bc_tipocomp_rangoutil", Gridresumen_bc_tipocomp_rangoutilContainer);
         }
         if ( context.isAjaxRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridresumen_bc_tipocomp_rangoutilContainerDataV_"+sGXsfl_76_idx, Gridresumen_bc_tipocomp_rangoutilContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" name=\"Gridresumen_bc_tipocomp_rangoutilContainerDataV_"+sGXsfl_76_idx+"\" value='"+Gridresumen_bc_tipocomp_rangoutilContainer.GridValuesHidden()+"'/>") ;
         }
         /* End of table */
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         // The fourth-level table holds the annulled-ranges grid and is also suffixed with the row
         // index.
         Grid1Row.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable7_Internalname+"_"+sGXsfl_76_idx),(short)1,(String)"Table95",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(String)"",(String)"",(String)"px",(String)"px"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         ClassString = "";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTitlerangoanul_Internalname,(String)"Rango Anul",(String)"",(String)"",(String)lblTitlerangoanul_Jsonclick,(String)"",(String)StyleString,(String)ClassString,(short)0,(String)"",(short)1,(short)1,(short)0});
         Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {(String)"Gridresumen_bc_tipocomp_rangoanulContainer"});
         if ( isAjaxCallMode( ) )
         {
            // The annulled-ranges container follows the same new-or-clear rule and has the same
            // three columns: series, from and to.
            Gridresumen_bc_tipocomp_rangoanulContainer = new GXWebGrid( context);
         }
         else
         {
            Gridresumen_bc_tipocomp_rangoanulContainer.Clear();
         }
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("GridName", "Gridresumen_bc_tipocomp_rangoanul");
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Class", "Grid");
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoanul_Backcolorstyle), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("CmpContext", "");
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("InMasterPage", "false");
         Gridresumen_bc_tipocomp_rangoanulColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_rangoanulColumn.AddObjectProperty("Value", StringUtil.RTrim( A138RDASerie));
         Gridresumen_bc_tipocomp_rangoanulColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDASerie_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddColumnProperties(Gridresumen_bc_tipocomp_rangoanulColumn);
         Gridresumen_bc_tipocomp_rangoanulColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_rangoanulColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139RDANroDesde), 7, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroDesde_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddColumnProperties(Gridresumen_bc_tipocomp_rangoanulColumn);
         Gridresumen_bc_tipocomp_rangoanulColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridresumen_bc_tipocomp_rangoanulColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A140RDANroHasta), 7, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroHasta_Enabled), 5, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddColumnProperties(Gridresumen_bc_tipocomp_rangoanulColumn);
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoanul_Allowselection), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoanul_Selectioncolor), 9, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoanul_Allowhovering), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoanul_Hoveringcolor), 9, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoanul_Allowcollapsing), 1, 0, ".", "")));
         Gridresumen_bc_tipocomp_rangoanulContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresumen_bc_tipocomp_rangoanul_Collapsed), 1, 0, ".", "")));
         // nGXsfl_144_idx counts the annulled-ranges rows for this outer row. The fill mirrors the
         // two grids above, using the 17-suffixed members.
         nGXsfl_144_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Initialize array for blank lines. */
            nBlankRcdCount17 = 5;
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               nRcdExists_17 = 1;
               ScanStart0217( ) ;
               while ( RcdFound17 != 0 )
               {
                  init_level_properties17( ) ;
                  getByPrimaryKey0217( ) ;
                  AddRow0217( ) ;
                  ScanNext0217( ) ;
               }
               ScanEnd0217( ) ;
               // After a scan outside insert mode, the blank-row count is set back to 5, matching
               // the other two grids.
               nBlankRcdCount17 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( nKeyPressed == 1 && AnyError != 0 ) )
         {
            /* Get or get-alike for non confirmed Primary Key value. */
            standaloneNotModal0217( ) ;
            // Posted annulled-range rows are re-rendered from the request, and nBlankRcdCount17
            // keeps its previous value.
            standaloneModal0217( ) ;
            sMode17 = Gx_mode;
            while ( nGXsfl_144_idx < nRC_Gridresumen_bc_tipocomp_rangoanul )
            {
               ReadRow0217( ) ;
               edtRDASerie_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDASERIE_"+sGXsfl_144_idx+"Enabled"), ",", "."));
               edtRDANroDesde_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDANRODESDE_"+sGXsfl_144_idx+"Enabled"), ",", "."));
               edtRDANroHasta_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDANROHASTA_"+sGXsfl_144_idx+"Enabled"), ",", "."));
               // An unstored posted row switches Gx_mode to INS, which stays in effect for the
               // remaining posted rows.
               if ( ( nRcdExists_17 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0217( ) ;
               }
               SendRow0217( ) ;
            }
            // The mode is restored after the posted rows of the third grid.
            Gx_mode = sMode17;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Initialize array for blank lines. */
            nBlankRcdCount17 = 5;
            nRcdExists_17 = 1;
            ScanStart0217( ) ;
            while ( RcdFound17 != 0 )
            {
               init_level_properties17( ) ;
               standaloneNotModal0217( ) ;
               getByPrimaryKey0217( ) ;
               standaloneModal0217( ) ;
               AddRow0217( ) ;
               ScanNext0217( ) ;
            }
            ScanEnd0217( ) ;
         }
         // The blank annulled-range rows are added in insert mode with the mode saved in sMode17.
         // This is the last temporary switch in this method.
         sMode17 = Gx_mode;
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         InitAll0217( ) ;
         init_level_properties17( ) ;
         standaloneNotModal0217( ) ;
         standaloneModal0217( ) ;
         nRcdExists_17 = 0;
         nIsMod_17 = 0;
         if ( ( GeneXus.Utils.NumberUtil.Val( EvtGridId, ".") + GeneXus.Utils.NumberUtil.Val( EvtRowId, ".")) == Convert.ToDecimal(0) )
         {
            nBlankRcdCount17 = (short)(nBlankRcdUsr17+nBlankRcdCount17);
         }
         else if ( ( Convert.ToDecimal(76) == GeneXus.Utils.NumberUtil.Val( EvtGridId, ".")) && ( GeneXus.Utils.NumberUtil.Val( EvtRowId, ".") == GeneXus.Utils.NumberUtil.Val( sGXsfl_76_idx, ".")) )
         {
            nBlankRcdCount17 = (short)(nBlankRcdUsr17+nBlankRcdCount17);
         }
         fRowAdded = 0;
         while ( nBlankRcdCount17 > 0 )
         {
            AddRow0217( ) ;
            if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
            {
               fRowAdded = 1;
               // This is the last focus assignment in the method, so it decides GX_FocusControl
               // whenever key 4 is pressed.
               GX_FocusControl = edtRDASerie_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nBlankRcdCount17 = (short)(nBlankRcdCount17-1);
         }
         Gx_mode = sMode17;
         // After this restore, Gx_mode holds the outer row's mode again, which vMODE_<row> below
         // records.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         if ( ! isAjaxCallMode( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridresumen_bc_tipocomp_rangoanulContainerData_"+sGXsfl_76_idx, Gridresumen_bc_tipocomp_rangoanulContainer.ToJavascriptSource());
         }
         if ( isAjaxCallMode( ) )
         {
            Grid1Row.AddGrid("Gridresumen_bc_tipocomp_rangoanul", Gridresumen_bc_tipocomp_rangoanulContainer);
         }
         if ( context.isAjaxRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridresumen_bc_tipocomp_rangoanulContainerDataV_"+sGXsfl_76_idx, Gridresumen_bc_tipocomp_rangoanulContainer.GridValuesHidden());
         }
         else
         {
            // Non-Ajax output writes the annulled-ranges values as a literal hidden input, the
            // same way as the other two grids.
            context.WriteHtmlText( "<input type=\"hidden\" name=\"Gridresumen_bc_tipocomp_rangoanulContainerDataV_"+sGXsfl_76_idx+"\" value='"+Gridresumen_bc_tipocomp_rangoanulContainer.GridValuesHidden()+"'/>") ;
         }
         // Grid1Row is passed to the Ajax context before the per-row hidden fields are written,
         // and null is passed after them, which brackets those fields with this row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // The Z-prefixed values of the five outer fields are emitted with the row index in their
         // names, alongside the current values shown in the edits.
         GXCCtl = "Z114RepTpoCmp_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z114RepTpoCmp), 4, 0, ",", "")));
         GXCCtl = "Z131RepCantDocsUtil_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z131RepCantDocsUtil), 10, 0, ",", "")));
         GXCCtl = "Z132RepCantDocsMay_topeUI_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z132RepCantDocsMay_topeUI), 10, 0, ",", "")));
         GXCCtl = "Z133RepCantDocsAnulados_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z133RepCantDocsAnulados), 10, 0, ",", "")));
         GXCCtl = "Z134RepCantDocsEmi_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z134RepCantDocsEmi), 10, 0, ",", "")));
         // The final counters of the three nested grids are published per outer row under nRC_
         // names, the same prefix as the bounds that the ReadRow loops above compare against.
         GXCCtl = "nRC_Gridresumen_bc_tipocomp_montos_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_91_idx), 4, 0, ",", "")));
         GXCCtl = "nRC_Gridresumen_bc_tipocomp_rangoutil_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_134_idx), 4, 0, ",", "")));
         GXCCtl = "nRC_Gridresumen_bc_tipocomp_rangoanul_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_144_idx), 4, 0, ",", "")));
         // The outer row's _14 flags (deleted, exists, modified) go out per row. nIsMod_14_<row>
         // is the field that the client change handlers set to 1.
         GXCCtl = "nRcdDeleted_14_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_14_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", "")));
         GXCCtl = "nIsMod_14_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", "")));
         // vMODE_<row> is written after all three nested grids have restored Gx_mode, so it holds
         // the outer row's mode.
         GXCCtl = "vMODE_" + sGXsfl_76_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The enabled states of the five outer edits are written with the same
         // <NAME>_<row>Enabled naming that the nested grids read back with cgiGet.
         GxWebStd.gx_hidden_field( context, "REPTPOCMP_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTpoCmp_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPCANTDOCSUTIL_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsUtil_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPCANTDOCSMAY_TOPEUI_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsMay_topeUI_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPCANTDOCSANULADOS_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsAnulados_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPCANTDOCSEMI_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsEmi_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // Only the amounts grid's first-record and current-record counters are reset here. The
         // range grids' offsets are reassigned at the top of the next call in either paging
         // branch.
         GRIDRESUMEN_BC_TIPOCOMP_MONTOS_nFirstRecordOnPage = 0;
         GRIDRESUMEN_BC_TIPOCOMP_MONTOS_nCurrentRecord = 0;
         // Closes the tr opened at the top of the method, under the same wrapped check.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // The row is added last, so every cell, nested grid and hidden field above is in place
         // before Grid1Container receives it.
         Grid1Container.AddRow(Grid1Row);
      }
   }
}

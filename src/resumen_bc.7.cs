/*
 * Handles the three grids nested under one document type row: amounts, used number ranges and
 * voided number ranges. Posted rows are read back by index, and each row is sorted into insert,
 * update or delete by its flags and a fresh key probe. The voided-range level writes to its table
 * through numbered pr_default cursors, with optimistic concurrency checks against the saved Z
 * values. Each row is drawn again with hidden fields that carry its state into the next post. The
 * methods share one set of A and Z fields, RcdFound flags, Gx_mode and AnyError, so each routine
 * leaves those values for the next one.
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
      /* Level 16: ResumenTipoCompRangoUtil (grid 134) */

      public void ScanStart0216( )
      {
         /* Scan By routine */
         /* Using cursor T000241 */
         pr_default.execute(39, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         // Cursor 39 is opened on the five parent key fields, so only the used ranges of the
         // current document type come back. RcdFound16 is cleared first and set to 1 only when the
         // read reports any status other than 101. Only serie and NroDesde are copied from the
         // cursor buffer, so NroHasta keeps whatever value it held before. The cursor stays open
         // for ScanNext0216 and stays open until ScanEnd0216 closes it.
         RcdFound16 = 0;
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound16 = 1;
            A135RDUSerie = T000241_A135RDUSerie[0];
            A136RDUNroDesde = T000241_A136RDUNroDesde[0];
         }
         /* End Scan By routine */
      }

      /// <summary>
      /// Advances the same cursor 39 that ScanStart0216 opened, so it must only be called after
      /// ScanStart0216 and before ScanEnd0216.
      /// </summary>
      protected void ScanNext0216( )
      {
         /* Scan next routine */
         pr_default.readNext(39);
         // The flag is cleared before the status test so that an exhausted cursor reports 0, which
         // lets a loop on RcdFound16 end. On that last call A135RDUSerie and A136RDUNroDesde keep
         // the values of the previous row instead of being cleared.
         RcdFound16 = 0;
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound16 = 1;
            A135RDUSerie = T000241_A135RDUSerie[0];
            A136RDUNroDesde = T000241_A136RDUNroDesde[0];
         }
      }

      /// <summary>
      /// Releases cursor 39. This pairs with ScanStart0216, and a new scan must start with
      /// ScanStart0216 again.
      /// </summary>
      protected void ScanEnd0216( )
      {
         pr_default.close(39);
      }

      /// <summary>
      /// The rule hooks from here to BeforeValidate0216 have empty bodies, but callers still invoke
      /// them at fixed points. For example, CONFIRM_0216 calls BeforeValidate0216 before each
      /// insert, update or delete check, so code placed in a hook runs at that point.
      /// </summary>
      protected void AfterConfirm0216( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0216( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0216( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0216( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0216( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0216( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Turns off all three cells of the current used-range row. The values reach the page only
      /// through the per-row Enabled hidden fields in SendRow0216, or through the echo in
      /// CONFIRM_0216 when the row is modified. Changing them has no visible effect until one of
      /// those runs.
      /// </summary>
      protected void DisableAttributes0216( )
      {
         edtRDUSerie_Enabled = 0;
         edtRDUNroDesde_Enabled = 0;
         edtRDUNroHasta_Enabled = 0;
      }

      /// <summary>
      /// Confirms every posted row of the used number ranges grid (134) of the current
      /// document type row; the twin of CONFIRM_0215.
      /// </summary>
      protected void CONFIRM_0216( )
      {
         // The index starts at 0 because ReadRow0216 increments it before it reads. With
         // nRC_Gridresumen_bc_tipocomp_rangoutil = 3, rows 1, 2 and 3 are read, and the loop stops
         // once the index reaches 3. A count of 0 reads nothing.
         nGXsfl_134_idx = 0;
         while ( nGXsfl_134_idx < nRC_Gridresumen_bc_tipocomp_rangoutil )
         {
            ReadRow0216( ) ;
            // A row that was neither loaded from the database (nRcdExists_16 = 0) nor edited
            // (nIsMod_16 = 0) is skipped by the checks, for example a blank row the user never
            // touched. Its values are still echoed back below.
            if ( ( nRcdExists_16 != 0 ) || ( nIsMod_16 != 0 ) )
            {
               // The key probe runs against the current database contents. Its RcdFound16 result,
               // combined with the row flags posted from the page, picks one of the branches
               // below.
               GetKey0216( ) ;
               // The row did not exist when the page was drawn and is not marked deleted, so it
               // can only be a new insert.
               if ( ( nRcdExists_16 == 0 ) && ( nRcdDeleted_16 == 0 ) )
               {
                  // No stored row has this key yet, so the insert is validated. The mode is set to
                  // INS and published first, so the checks that follow run as an insert.
                  if ( RcdFound16 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0216( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0216( ) ;
                        CloseExtendedTableCursors0216( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is only ever set to 1 in this loop, never cleared. A row
                           // that fails leaves its trace in AnyError, not in IsConfirmed.
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // Another row with the same key was stored after the page was drawn. The
                     // error is tied to the parent's REPTPOCMP field and focus moves there,
                     // because the grid cell has no field of its own to carry the message.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "REPTPOCMP");
                     AnyError = 1;
                     GX_FocusControl = edtRepTpoCmp_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row either came from the database or is marked deleted. RcdFound16 tells
                  // whether it still exists now.
                  if ( RcdFound16 != 0 )
                  {
                     if ( nRcdDeleted_16 != 0 )
                     {
                        // For a delete, the stored row is fetched by key and loaded again. The
                        // delete controls and the echoed values below then reflect the database,
                        // not what was posted.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0216( ) ;
                        Load0216( ) ;
                        BeforeValidate0216( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0216( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that was neither deleted nor edited passes through
                        // without any checks. Only a modified row goes into UPD validation.
                        if ( nIsMod_16 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0216( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0216( ) ;
                              CloseExtendedTableCursors0216( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row was shown as existing but is gone from the database. If the user
                     // did not delete it too, someone else did, so GXM_recdeleted is reported. If
                     // the user also marked it deleted, the outcome already matches and nothing is
                     // reported.
                     if ( nRcdDeleted_16 == 0 )
                     {
                        GX_msglist.addItem( context.GetMessage( "GXM_recdeleted", ""), 1, "REPTPOCMP");
                        AnyError = 1;
                        GX_FocusControl = edtRepTpoCmp_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Values, Z values and row flags are echoed for every row, as ProcessNestedLevel0216 does.
            ChangePostValue( edtRDUSerie_Internalname, StringUtil.RTrim( A135RDUSerie)) ;
            // Numbers are formatted to 7 digits with no decimals, and LTrim drops the left
            // padding. For example, 1500 is echoed as "1500" rather than a space-padded field.
            ChangePostValue( edtRDUNroDesde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A136RDUNroDesde), 7, 0, ",", ""))) ;
            ChangePostValue( edtRDUNroHasta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A137RDUNroHasta), 7, 0, ",", ""))) ;
            // Each Z value is echoed under a name built from "ZT_", the Z field name and the row
            // suffix. For example, row 3 under parent row 2 gives ZT_Z135RDUSerie_00030002.
            ChangePostValue( "ZT_Z135RDUSerie_"+sGXsfl_134_idx, StringUtil.RTrim( Z135RDUSerie)) ;
            ChangePostValue( "ZT_Z136RDUNroDesde_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z136RDUNroDesde), 7, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z137RDUNroHasta_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z137RDUNroHasta), 7, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_16_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_16), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_16_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_16), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_16_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_16), 4, 0, ",", ""))) ;
            // The Enabled state is echoed only for rows the user modified. Those are the rows
            // whose mode-dependent enabling may have changed during this confirmation.
            if ( nIsMod_16 != 0 )
            {
               ChangePostValue( "RDUSERIE_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUSerie_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RDUNRODESDE_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroDesde_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RDUNROHASTA_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroHasta_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Only NroHasta is reset here. Serie and NroDesde are cleared only by InitAll0216, which
      /// also zeroes all three Z values.
      /// </summary>
      protected void InitializeNonKey0216( )
      {
         A137RDUNroHasta = 0;
      }

      protected void InitAll0216( )
      {
         A135RDUSerie = "";
         A136RDUNroDesde = 0;
         Z135RDUSerie = "";
         Z136RDUNroDesde = 0;
         Z137RDUNroHasta = 0;
         InitializeNonKey0216( ) ;
      }

      /// <summary>
      /// Turns all three used-range cells back on. This is the opposite of DisableAttributes0216,
      /// and the change shows only once the row is drawn again.
      /// </summary>
      protected void init_level_properties16( )
      {
         edtRDUSerie_Enabled = 1;
         edtRDUNroDesde_Enabled = 1;
         edtRDUNroHasta_Enabled = 1;
      }

      /* Level 17: ResumenTipoCompRangoAnul (grid 144) */

      /// <summary>
      /// GX_JID 10 or 0 keeps the value to compare later, read from the database when not inserting
      /// and from the screen on insert; -10 copies every key field and the upper bound.
      /// </summary>
      protected void ZM0217( short GX_JID )
      {
         // When the mode is not INS, the compare value is taken from the T00023 buffer.
         // getByPrimaryKey0217 calls ZM0217(10) right after cursor 1 returns a row, so that buffer
         // holds the stored upper bound. On insert, Insert0217 passes 0, and the screen value
         // becomes the baseline.
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
            {
               Z140RDANroHasta = T00023_A140RDANroHasta[0];
            }
            else
            {
               Z140RDANroHasta = A140RDANroHasta;
            }
         }
         // Load0217 calls this after cursor 40 returns a row. All eight Z fields then mirror the
         // loaded row, including the five parent key parts. A later concurrency check compares
         // against what was actually read.
         if ( GX_JID == -10 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z138RDASerie = A138RDASerie;
            Z139RDANroDesde = A139RDANroDesde;
            Z140RDANroHasta = A140RDANroHasta;
         }
      }

      protected void standaloneNotModal0217( )
      {
      }

      protected void standaloneModal0217( )
      {
         // Serie and NroDesde are editable only in INS mode. Every cursor of this level addresses
         // the row by them together with the parent key, so in UPD, DLT or DSP they stay locked.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            edtRDASerie_Enabled = 0;
         }
         else
         {
            edtRDASerie_Enabled = 1;
         }
         // The same INS-only rule applies to NroDesde. In any other mode it is disabled alongside
         // serie, and NroHasta is not touched here.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            edtRDANroDesde_Enabled = 0;
         }
         else
         {
            edtRDANroDesde_Enabled = 1;
         }
      }

      protected void Load0217( )
      {
         /* Using cursor T000242 */
         pr_default.execute(40, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
         // Cursor 40 reads the row by its full seven-part key. When no row comes back, RcdFound17
         // and A140RDANroHasta keep their previous values, because only the found branch assigns
         // them.
         if ( (pr_default.getStatus(40) != 101) )
         {
            RcdFound17 = 1;
            A140RDANroHasta = T000242_A140RDANroHasta[0];
            ZM0217( -10) ;
         }
         // The cursor is closed before OnLoadActions0217 runs, so every call to Load0217 opens and
         // closes cursor 40 by itself.
         pr_default.close(40);
         OnLoadActions0217( ) ;
      }

      protected void OnLoadActions0217( )
      {
      }

      protected void CheckExtendedTable0217( )
      {
         // No table checks exist at this level. The method only sets Gx_BScreen to 1, publishes it
         // as a one-digit string, and reapplies the mode-dependent enabling of serie and NroDesde.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0217( ) ;
      }

      protected void CloseExtendedTableCursors0217( )
      {
      }

      protected void enableDisable0217( )
      {
      }

      protected void GetKey0217( )
      {
         /* Using cursor T000243 */
         pr_default.execute(41, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
         // Cursor 41 is an existence probe on the same seven key parts as Load0217. It sets
         // RcdFound17 to 1 or 0 but copies no column values into the A fields.
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound17 = 1;
         }
         else
         {
            RcdFound17 = 0;
         }
         pr_default.close(41);
      }

      /// <summary>
      /// Reads one voided-range row by the document type key plus serie and NroDesde.
      /// RcdFound17 reports whether it exists.
      /// </summary>
      protected void getByPrimaryKey0217( )
      {
         /* Using cursor T00023 */
         pr_default.execute(1, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
         // Cursor 1 stays open through both branches and is closed only at the end, after the mode
         // has been restored.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM0217(10) must run while the T00023 buffer holds the fetched row. Outside INS mode
            // it takes Z140RDANroHasta from that buffer, before InitializeNonKey0217 zeroes the A
            // value and the copies below refill it.
            ZM0217( 10) ;
            RcdFound17 = 1;
            InitializeNonKey0217( ) ;
            A138RDASerie = T00023_A138RDASerie[0];
            A139RDANroDesde = T00023_A139RDANroDesde[0];
            A140RDANroHasta = T00023_A140RDANroHasta[0];
            // The Z key fields are set from the current A key, so the row posted back next time
            // carries the key it was read with.
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z138RDASerie = A138RDASerie;
            Z139RDANroDesde = A139RDANroDesde;
            // The caller's mode is saved and DSP is set, so standaloneModal0217 disables serie and
            // NroDesde. Load0217 then runs ZM0217(-10), which overwrites every Z field with the
            // loaded row. The saved mode is restored afterwards. For example, a caller in UPD
            // passes through DSP and ends in UPD again.
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0217( ) ;
            Load0217( ) ;
            Gx_mode = sMode17;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row exists for this key. NroHasta is zeroed, while serie and NroDesde keep the
            // values used for the lookup. The DSP pass still runs, so the enabling matches a
            // read-only view before the mode is restored.
            RcdFound17 = 0;
            InitializeNonKey0217( ) ;
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0217( ) ;
            Gx_mode = sMode17;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The test runs after the mode has been restored, so it sees the caller's mode. In DSP or
         // DLT all three cells are disabled, while INS and UPD keep the enabling set by
         // standaloneModal0217.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            DisableAttributes0217( ) ;
         }
         pr_default.close(1);
      }

      protected void CheckOptimisticConcurrency0217( )
      {
         // In INS mode there is no stored row to compare against, so the check is skipped entirely
         // and cursor 0 is not opened.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T00022 */
            pr_default.execute(0, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
            // Status 103 from cursor 0 is reported as a lock held by another session, and the
            // record-changed test below is not reached.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoAnul"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( Z140RDANroHasta != T00022_A140RDANroHasta[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompRangoAnul"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      protected void Insert0217( )
      {
         // Insert0217 stops at the first step that sets AnyError. The order is validate, extended
         // checks, set the Z baseline, concurrency check, confirm rules, before-insert rules, and
         // finally the write.
         BeforeValidate0217( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0217( ) ;
         }
         if ( AnyError == 0 )
         {
            // In INS mode this copies A140RDANroHasta into Z140RDANroHasta. The Z value then
            // already matches the row being written.
            ZM0217( 0) ;
            CheckOptimisticConcurrency0217( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0217( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0217( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000244 */
                     pr_default.execute(42, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde, A140RDANroHasta});
                     // Cursor 42 writes all eight fields. The cache entry for
                     // ResumenTipoCompRangoAnul is marked updated right after the close, before
                     // the status is examined.
                     pr_default.close(42);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
                     // Status 1 from the insert cursor is turned into a duplicate key message. Any
                     // other status lets the insert stand.
                     if ( (pr_default.getStatus(42) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // This branch is reached only when BeforeInsert0217 set AnyError. An
                     // unexpected-error message is added on top of whatever that rule reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored row is read again. The page then
               // shows the current database values instead of the rejected ones.
               Load0217( ) ;
            }
            // EndLevel0217 runs whenever validation passed, even after a later failure. It closes
            // cursor 0 outside INS mode and clears the redirect fields on error.
            EndLevel0217( ) ;
         }
         // CloseExtendedTableCursors0217 runs on every path out of Insert0217, including early
         // validation failures.
         CloseExtendedTableCursors0217( ) ;
      }

      /// <summary>
      /// Update0217 does not call ZM0217, so the concurrency check uses Z140RDANroHasta exactly as
      /// it was posted back or last loaded.
      /// </summary>
      protected void Update0217( )
      {
         BeforeValidate0217( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0217( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0217( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0217( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0217( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000245 */
                     pr_default.execute(43, new Object[] {A140RDANroHasta, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
                     pr_default.close(43);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
                     // A lock (status 103) sets AnyError, but execution still reaches
                     // DeferredUpdate0217. The else branch below then adds GXM_unexp as well, so a
                     // lock yields two messages.
                     if ( (pr_default.getStatus(43) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoAnul"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0217( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful write the row is read again by key. The A and Z
                           // values then match the database for the next round trip and the next
                           // concurrency check.
                           getByPrimaryKey0217( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0217( ) ;
         }
         CloseExtendedTableCursors0217( ) ;
      }

      protected void DeferredUpdate0217( )
      {
      }

      protected void Delete0217( )
      {
         // Delete0217 forces DLT mode itself, so the caller's mode does not affect these checks.
         // No extended-table checks run on a delete.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0217( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0217( ) ;
         }
         if ( AnyError == 0 )
         {
            // The delete controls only reapply standaloneModal0217, which disables serie and
            // NroDesde in DLT mode. They run before the confirm and before-delete rules.
            OnDeleteControls0217( ) ;
            AfterConfirm0217( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0217( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000246 */
                  pr_default.execute(44, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
                  // Cursor 44 deletes by the full seven-part key, then the cache for
                  // ResumenTipoCompRangoAnul is marked updated. No status of the delete is
                  // examined here.
                  pr_default.close(44);
                  dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0217 runs in DLT mode so it closes cursor 0; the caller's mode is then restored.
         sMode17 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0217( ) ;
         Gx_mode = sMode17;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0217( )
      {
         standaloneModal0217( ) ;
      }

      protected void EndLevel0217( )
      {
         // Cursor 0 is opened only by CheckOptimisticConcurrency0217, and only outside INS mode.
         // The same mode test decides whether to close it, so Gx_mode must match the mode used
         // during the check.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            pr_default.close(0);
         }
         // On any error, context.wjLoc is blanked and context.nUserReturn is set to 0 before
         // control returns to the caller.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanStart0217( )
      {
         /* Scan By routine */
         /* Using cursor T000247 */
         pr_default.execute(45, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         // Cursor 45 lists the voided ranges of the current document type by its five parent key
         // fields. Any status other than 101 loads serie and NroDesde, while NroHasta is left
         // untouched.
         RcdFound17 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound17 = 1;
            A138RDASerie = T000247_A138RDASerie[0];
            A139RDANroDesde = T000247_A139RDANroDesde[0];
         }
         /* End Scan By routine */
      }

      /// <summary>
      /// Advances cursor 45 opened by ScanStart0217. RcdFound17 goes back to 0 when the rows are
      /// exhausted, and the A fields then keep the last row's values.
      /// </summary>
      protected void ScanNext0217( )
      {
         /* Scan next routine */
         pr_default.readNext(45);
         RcdFound17 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound17 = 1;
            A138RDASerie = T000247_A138RDASerie[0];
            A139RDANroDesde = T000247_A139RDANroDesde[0];
         }
      }

      /// <summary>
      /// Releases cursor 45. A new scan must begin with ScanStart0217 again.
      /// </summary>
      protected void ScanEnd0217( )
      {
         pr_default.close(45);
      }

      /// <summary>
      /// These hook bodies are empty, but Insert0217, Update0217, Delete0217 and CONFIRM_0217 call
      /// them at fixed points. A rule added to a hook runs at that point and can stop the operation
      /// by setting AnyError.
      /// </summary>
      protected void AfterConfirm0217( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0217( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0217( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0217( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0217( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0217( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Called by getByPrimaryKey0217 when the mode is DSP or DLT. It disables all three
      /// voided-range cells, including NroHasta, which standaloneModal0217 never touches.
      /// </summary>
      protected void DisableAttributes0217( )
      {
         edtRDASerie_Enabled = 0;
         edtRDANroDesde_Enabled = 0;
         edtRDANroHasta_Enabled = 0;
      }

      /// <summary>
      /// Confirms every posted row of the voided number ranges grid (144) of the current
      /// document type row; the twin of CONFIRM_0216.
      /// </summary>
      protected void CONFIRM_0217( )
      {
         // Same walk as CONFIRM_0216, over grid 144 with nRC_Gridresumen_bc_tipocomp_rangoanul
         // rows. ReadRow0217 advances the index before reading, so the first row read is row 1.
         nGXsfl_144_idx = 0;
         while ( nGXsfl_144_idx < nRC_Gridresumen_bc_tipocomp_rangoanul )
         {
            ReadRow0217( ) ;
            if ( ( nRcdExists_17 != 0 ) || ( nIsMod_17 != 0 ) )
            {
               // RcdFound17 comes from a probe of the current database state, not from the posted
               // flags. A row added by another session since the page was drawn is therefore
               // caught.
               GetKey0217( ) ;
               if ( ( nRcdExists_17 == 0 ) && ( nRcdDeleted_17 == 0 ) )
               {
                  if ( RcdFound17 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0217( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0217( ) ;
                        CloseExtendedTableCursors0217( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // The key of a new row already exists in the table. The message is tied to
                     // the parent REPTPOCMP field, which also receives focus.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "REPTPOCMP");
                     AnyError = 1;
                     GX_FocusControl = edtRepTpoCmp_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound17 != 0 )
                  {
                     if ( nRcdDeleted_17 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // When the row is found, getByPrimaryKey0217 already calls Load0217, so
                        // the next Load0217 reads the same row by key a second time. The A and Z
                        // values then come from the database before the delete controls run.
                        getByPrimaryKey0217( ) ;
                        Load0217( ) ;
                        BeforeValidate0217( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0217( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_17 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           // CheckExtendedTable0217 in UPD mode disables serie and NroDesde. The
                           // Enabled echo below reports that for this modified row.
                           BeforeValidate0217( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0217( ) ;
                              CloseExtendedTableCursors0217( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row was shown as existing but no longer exists. Unless the user also
                     // marked it deleted, GXM_recdeleted is raised and focus moves to the parent
                     // field.
                     if ( nRcdDeleted_17 == 0 )
                     {
                        GX_msglist.addItem( context.GetMessage( "GXM_recdeleted", ""), 1, "REPTPOCMP");
                        AnyError = 1;
                        GX_FocusControl = edtRepTpoCmp_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Values, Z values and row flags are echoed for every row, as ProcessNestedLevel0217 does.
            ChangePostValue( edtRDASerie_Internalname, StringUtil.RTrim( A138RDASerie)) ;
            ChangePostValue( edtRDANroDesde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A139RDANroDesde), 7, 0, ",", ""))) ;
            // All three values, the three Z values and the three row flags are echoed for every
            // row, checked or not. The next post then carries the same state even when this one
            // fails.
            ChangePostValue( edtRDANroHasta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A140RDANroHasta), 7, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z138RDASerie_"+sGXsfl_144_idx, StringUtil.RTrim( Z138RDASerie)) ;
            ChangePostValue( "ZT_Z139RDANroDesde_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z139RDANroDesde), 7, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z140RDANroHasta_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z140RDANroHasta), 7, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_17_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_17_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_17_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", ""))) ;
            // Only modified rows get their Enabled state echoed. The state may have changed while
            // their mode-dependent checks ran.
            if ( nIsMod_17 != 0 )
            {
               ChangePostValue( "RDASERIE_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDASerie_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RDANRODESDE_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroDesde_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RDANROHASTA_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroHasta_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void InitializeNonKey0217( )
      {
         // Only the upper bound is reset. getByPrimaryKey0217 relies on this to clear NroHasta
         // while keeping serie and NroDesde for the lookup.
         A140RDANroHasta = 0;
      }

      protected void InitAll0217( )
      {
         // Clears the key fields and all three Z values, then delegates the remaining field to
         // InitializeNonKey0217.
         A138RDASerie = "";
         A139RDANroDesde = 0;
         Z138RDASerie = "";
         Z139RDANroDesde = 0;
         Z140RDANroHasta = 0;
         InitializeNonKey0217( ) ;
      }

      protected void init_level_properties17( )
      {
         // Turns all three voided-range cells back on. This is the opposite of
         // DisableAttributes0217.
         edtRDASerie_Enabled = 1;
         edtRDANroDesde_Enabled = 1;
         edtRDANroHasta_Enabled = 1;
      }

      /* Rows of the nested grids 91, 134 and 144 */

      protected void SubsflControlProps_91( )
      {
         // Every amounts cell name is its column prefix plus the current row suffix. For example,
         // with sGXsfl_91_idx = "00030002" the date cell is REPFECHA_00030002. This must be called
         // after the index changes and before any read or draw of the row.
         edtRepFecha_Internalname = "REPFECHA_"+sGXsfl_91_idx;
         edtRepCodSuc_Internalname = "REPCODSUC_"+sGXsfl_91_idx;
         edtRepTotMntNoGrv_Internalname = "REPTOTMNTNOGRV_"+sGXsfl_91_idx;
         edtRepTotMntExpyAsim_Internalname = "REPTOTMNTEXPYASIM_"+sGXsfl_91_idx;
         edtRepTotMntImpPerc_Internalname = "REPTOTMNTIMPPERC_"+sGXsfl_91_idx;
         edtRepTotMntIVAenSusp_Internalname = "REPTOTMNTIVAENSUSP_"+sGXsfl_91_idx;
         edtRepTotMntIVATasaMin_Internalname = "REPTOTMNTIVATASAMIN_"+sGXsfl_91_idx;
         edtRepTotMntIVATasaBas_Internalname = "REPTOTMNTIVATASABAS_"+sGXsfl_91_idx;
         edtRepTotMntIVAOtra_Internalname = "REPTOTMNTIVAOTRA_"+sGXsfl_91_idx;
         edtRepMntIVATasaMin_Internalname = "REPMNTIVATASAMIN_"+sGXsfl_91_idx;
         edtRepMntIVATasaBas_Internalname = "REPMNTIVATASABAS_"+sGXsfl_91_idx;
         edtRepMntIVAOtra_Internalname = "REPMNTIVAOTRA_"+sGXsfl_91_idx;
         edtRepIVATasaMin_Internalname = "REPIVATASAMIN_"+sGXsfl_91_idx;
         edtRepIVATasaBas_Internalname = "REPIVATASABAS_"+sGXsfl_91_idx;
         edtRepTotMntTotal_Internalname = "REPTOTMNTTOTAL_"+sGXsfl_91_idx;
         edtRepTotMntRetenido_Internalname = "REPTOTMNTRETENIDO_"+sGXsfl_91_idx;
      }

      protected void SubsflControlProps_134( )
      {
         // The three used-range cell names are rebuilt from sGXsfl_134_idx. Until this is called,
         // the names still point at the previous row.
         edtRDUSerie_Internalname = "RDUSERIE_"+sGXsfl_134_idx;
         edtRDUNroDesde_Internalname = "RDUNRODESDE_"+sGXsfl_134_idx;
         edtRDUNroHasta_Internalname = "RDUNROHASTA_"+sGXsfl_134_idx;
      }

      protected void SubsflControlProps_144( )
      {
         // The three voided-range cell names are rebuilt from sGXsfl_144_idx. This runs in both
         // ReadRow0217 and AddRow0217 right after the index moves.
         edtRDASerie_Internalname = "RDASERIE_"+sGXsfl_144_idx;
         edtRDANroDesde_Internalname = "RDANRODESDE_"+sGXsfl_144_idx;
         edtRDANroHasta_Internalname = "RDANROHASTA_"+sGXsfl_144_idx;
      }

      /// <summary>
      /// Moves to the next posted row of grid 91 and reads its values, Z values and row flags.
      /// </summary>
      protected void ReadRow0215( )
      {
         // The index is advanced before reading, so a caller that starts at 0 reads row 1 first.
         nGXsfl_91_idx = (int)(nGXsfl_91_idx+1);
         // The suffix is the row number padded to four digits plus the parent row suffix of grid
         // 76. For example, row 3 under parent "0002" gives "00030002", which keeps rows of
         // different parents apart.
         sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_91_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
         SubsflControlProps_91( ) ;
         // The visible date is parsed with CToD using format 2. The hidden Z date below uses 0,
         // the same format SendRow0215 writes it in with DToC. Code is cast to short, and the
         // amounts stay decimal.
         A115RepFecha = context.localUtil.CToD( cgiGet( edtRepFecha_Internalname), 2);
         A116RepCodSuc = (short)(context.localUtil.CToN( cgiGet( edtRepCodSuc_Internalname), ".", ","));
         A117RepTotMntNoGrv = context.localUtil.CToN( cgiGet( edtRepTotMntNoGrv_Internalname), ".", ",");
         A118RepTotMntExpyAsim = context.localUtil.CToN( cgiGet( edtRepTotMntExpyAsim_Internalname), ".", ",");
         A119RepTotMntImpPerc = context.localUtil.CToN( cgiGet( edtRepTotMntImpPerc_Internalname), ".", ",");
         A120RepTotMntIVAenSusp = context.localUtil.CToN( cgiGet( edtRepTotMntIVAenSusp_Internalname), ".", ",");
         A121RepTotMntIVATasaMin = context.localUtil.CToN( cgiGet( edtRepTotMntIVATasaMin_Internalname), ".", ",");
         A122RepTotMntIVATasaBas = context.localUtil.CToN( cgiGet( edtRepTotMntIVATasaBas_Internalname), ".", ",");
         A123RepTotMntIVAOtra = context.localUtil.CToN( cgiGet( edtRepTotMntIVAOtra_Internalname), ".", ",");
         A124RepMntIVATasaMin = context.localUtil.CToN( cgiGet( edtRepMntIVATasaMin_Internalname), ".", ",");
         A125RepMntIVATasaBas = context.localUtil.CToN( cgiGet( edtRepMntIVATasaBas_Internalname), ".", ",");
         A126RepMntIVAOtra = context.localUtil.CToN( cgiGet( edtRepMntIVAOtra_Internalname), ".", ",");
         A127RepIVATasaMin = context.localUtil.CToN( cgiGet( edtRepIVATasaMin_Internalname), ".", ",");
         A128RepIVATasaBas = context.localUtil.CToN( cgiGet( edtRepIVATasaBas_Internalname), ".", ",");
         A129RepTotMntTotal = context.localUtil.CToN( cgiGet( edtRepTotMntTotal_Internalname), ".", ",");
         A130RepTotMntRetenido = context.localUtil.CToN( cgiGet( edtRepTotMntRetenido_Internalname), ".", ",");
         // GXCCtl is a scratch variable reused for each hidden field name. The names built here
         // must match those written by SendRow0215, letter for letter.
         GXCCtl = "Z115RepFecha_" + sGXsfl_91_idx ;
         Z115RepFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z116RepCodSuc_" + sGXsfl_91_idx ;
         Z116RepCodSuc = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z117RepTotMntNoGrv_" + sGXsfl_91_idx ;
         Z117RepTotMntNoGrv = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z118RepTotMntExpyAsim_" + sGXsfl_91_idx ;
         Z118RepTotMntExpyAsim = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z119RepTotMntImpPerc_" + sGXsfl_91_idx ;
         Z119RepTotMntImpPerc = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z120RepTotMntIVAenSusp_" + sGXsfl_91_idx ;
         Z120RepTotMntIVAenSusp = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z121RepTotMntIVATasaMin_" + sGXsfl_91_idx ;
         Z121RepTotMntIVATasaMin = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z122RepTotMntIVATasaBas_" + sGXsfl_91_idx ;
         Z122RepTotMntIVATasaBas = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z123RepTotMntIVAOtra_" + sGXsfl_91_idx ;
         Z123RepTotMntIVAOtra = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z124RepMntIVATasaMin_" + sGXsfl_91_idx ;
         Z124RepMntIVATasaMin = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z125RepMntIVATasaBas_" + sGXsfl_91_idx ;
         Z125RepMntIVATasaBas = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z126RepMntIVAOtra_" + sGXsfl_91_idx ;
         Z126RepMntIVAOtra = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z127RepIVATasaMin_" + sGXsfl_91_idx ;
         Z127RepIVATasaMin = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z128RepIVATasaBas_" + sGXsfl_91_idx ;
         Z128RepIVATasaBas = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z129RepTotMntTotal_" + sGXsfl_91_idx ;
         Z129RepTotMntTotal = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z130RepTotMntRetenido_" + sGXsfl_91_idx ;
         Z130RepTotMntRetenido = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         // The three row flags are read back as numbers and cast to short. nIsMod_15 becomes
         // nonzero when the client-side change handler set it on any cell of the row.
         GXCCtl = "nRcdDeleted_15_" + sGXsfl_91_idx ;
         nRcdDeleted_15 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_15_" + sGXsfl_91_idx ;
         nRcdExists_15 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_15_" + sGXsfl_91_idx ;
         nIsMod_15 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Moves to the next posted row of grid 134 and reads its values, Z values and row flags.
      /// </summary>
      protected void ReadRow0216( )
      {
         // Same indexing as ReadRow0215: the row number is padded to four digits and the grid 76
         // parent suffix is appended.
         nGXsfl_134_idx = (int)(nGXsfl_134_idx+1);
         sGXsfl_134_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_134_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
         SubsflControlProps_134( ) ;
         // Serie is taken as posted text without trimming, while SendRow0216 writes it with RTrim.
         // The bounds are parsed as numbers and cast to int to fit the 7-digit fields.
         A135RDUSerie = cgiGet( edtRDUSerie_Internalname);
         A136RDUNroDesde = (int)(context.localUtil.CToN( cgiGet( edtRDUNroDesde_Internalname), ".", ","));
         A137RDUNroHasta = (int)(context.localUtil.CToN( cgiGet( edtRDUNroHasta_Internalname), ".", ","));
         GXCCtl = "Z135RDUSerie_" + sGXsfl_134_idx ;
         Z135RDUSerie = cgiGet( GXCCtl);
         GXCCtl = "Z136RDUNroDesde_" + sGXsfl_134_idx ;
         Z136RDUNroDesde = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z137RDUNroHasta_" + sGXsfl_134_idx ;
         Z137RDUNroHasta = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // These flags drive the branch choice in CONFIRM_0216. A missing hidden field would read
         // as 0, and the row would then look untouched.
         GXCCtl = "nRcdDeleted_16_" + sGXsfl_134_idx ;
         nRcdDeleted_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_16_" + sGXsfl_134_idx ;
         nRcdExists_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_16_" + sGXsfl_134_idx ;
         nIsMod_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Moves to the next posted row of grid 144 and reads its values, Z values and row flags.
      /// </summary>
      protected void ReadRow0217( )
      {
         // Same indexing as the other grids, with the grid 76 parent suffix appended to the padded
         // row number.
         nGXsfl_144_idx = (int)(nGXsfl_144_idx+1);
         sGXsfl_144_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_144_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
         SubsflControlProps_144( ) ;
         // Serie, NroDesde and NroHasta of the voided range are read from the visible cells. Their
         // Z twins and flags follow from the hidden fields written by SendRow0217.
         A138RDASerie = cgiGet( edtRDASerie_Internalname);
         A139RDANroDesde = (int)(context.localUtil.CToN( cgiGet( edtRDANroDesde_Internalname), ".", ","));
         A140RDANroHasta = (int)(context.localUtil.CToN( cgiGet( edtRDANroHasta_Internalname), ".", ","));
         GXCCtl = "Z138RDASerie_" + sGXsfl_144_idx ;
         Z138RDASerie = cgiGet( GXCCtl);
         GXCCtl = "Z139RDANroDesde_" + sGXsfl_144_idx ;
         Z139RDANroDesde = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z140RDANroHasta_" + sGXsfl_144_idx ;
         Z140RDANroHasta = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_17_" + sGXsfl_144_idx ;
         nRcdDeleted_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_17_" + sGXsfl_144_idx ;
         nRcdExists_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_17_" + sGXsfl_144_idx ;
         nIsMod_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      protected void AddRow0215( )
      {
         // Each AddRow routine moves to the next index, rebuilds the cell names and then draws the
         // row. SendRow0215 relies on those names being current.
         nGXsfl_91_idx = (int)(nGXsfl_91_idx+1);
         sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_91_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
         SubsflControlProps_91( ) ;
         SendRow0215( ) ;
      }

      protected void AddRow0216( )
      {
         // Appends one used-range row. The caller must have loaded the A and Z fields for it
         // beforehand, since SendRow0216 draws whatever they hold.
         nGXsfl_134_idx = (int)(nGXsfl_134_idx+1);
         sGXsfl_134_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_134_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
         SubsflControlProps_134( ) ;
         SendRow0216( ) ;
      }

      protected void AddRow0217( )
      {
         // Appends one voided-range row under the current grid 76 parent, taking the next index
         // for it.
         nGXsfl_144_idx = (int)(nGXsfl_144_idx+1);
         sGXsfl_144_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_144_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
         SubsflControlProps_144( ) ;
         SendRow0217( ) ;
      }

      /// <summary>
      /// Draws the current amounts row (grid 91) and its hidden state: Z values, row flags,
      /// mode and Enabled flags, all named with the row index.
      /// </summary>
      protected void SendRow0215( )
      {
         // A fresh row object is taken for each call. Cells and hidden fields are attached to it
         // before it is added to the container at the end.
         Gridresumen_bc_tipocomp_montosRow = GXWebRow.GetNew(context);
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The date is shown with picture 99/99/99 in an 8-character cell. edtRepFecha_Enabled
         // decides whether the cell can be edited.
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepFecha_Internalname,context.localUtil.Format(A115RepFecha, "99/99/99"),context.localUtil.Format( A115RepFecha, "99/99/99"),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(93);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepFecha_Enabled,(short)0,(String)"text",(String)"",(short)8,(String)"chr",(short)1,(String)"row",(short)8,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The code is a 4-digit integer shown with picture ZZZ9. gx.num.valid_integer runs on
         // blur before the field's own blur event.
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepCodSuc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A116RepCodSuc), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A116RepCodSuc), "ZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(94);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepCodSuc_Enabled,(short)0,(String)"text",(String)"",(short)4,(String)"chr",(short)1,(String)"row",(short)4,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Amount cells use 18 characters with 2 decimals and the picture ZZZZZZZZZZZZZZ9.99,
         // which gives 15 integer positions. For example, 1234.5 is displayed as 1234.50.
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntNoGrv_Internalname,StringUtil.LTrim( StringUtil.NToC( A117RepTotMntNoGrv, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A117RepTotMntNoGrv, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(95);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntNoGrv_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 96,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntExpyAsim_Internalname,StringUtil.LTrim( StringUtil.NToC( A118RepTotMntExpyAsim, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A118RepTotMntExpyAsim, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(96);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntExpyAsim_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntImpPerc_Internalname,StringUtil.LTrim( StringUtil.NToC( A119RepTotMntImpPerc, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A119RepTotMntImpPerc, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(97);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntImpPerc_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntIVAenSusp_Internalname,StringUtil.LTrim( StringUtil.NToC( A120RepTotMntIVAenSusp, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A120RepTotMntIVAenSusp, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(98);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntIVAenSusp_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntIVATasaMin_Internalname,StringUtil.LTrim( StringUtil.NToC( A121RepTotMntIVATasaMin, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A121RepTotMntIVATasaMin, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(99);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntIVATasaMin_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 100,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntIVATasaBas_Internalname,StringUtil.LTrim( StringUtil.NToC( A122RepTotMntIVATasaBas, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A122RepTotMntIVATasaBas, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(100);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntIVATasaBas_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 101,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntIVAOtra_Internalname,StringUtil.LTrim( StringUtil.NToC( A123RepTotMntIVAOtra, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A123RepTotMntIVAOtra, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(101);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntIVAOtra_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 102,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepMntIVATasaMin_Internalname,StringUtil.LTrim( StringUtil.NToC( A124RepMntIVATasaMin, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A124RepMntIVATasaMin, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(102);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepMntIVATasaMin_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 103,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepMntIVATasaBas_Internalname,StringUtil.LTrim( StringUtil.NToC( A125RepMntIVATasaBas, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A125RepMntIVATasaBas, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(103);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepMntIVATasaBas_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 104,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepMntIVAOtra_Internalname,StringUtil.LTrim( StringUtil.NToC( A126RepMntIVAOtra, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A126RepMntIVAOtra, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(104);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepMntIVAOtra_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 105,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Rate cells differ from the amounts: 7 characters with 3 decimals and the picture
         // ZZ9.999. For example, 22 is shown as 22.000.
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepIVATasaMin_Internalname,StringUtil.LTrim( StringUtil.NToC( A127RepIVATasaMin, 7, 3, ",", "")),StringUtil.LTrim( context.localUtil.Format( A127RepIVATasaMin, "ZZ9.999")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(105);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepIVATasaMin_Enabled,(short)0,(String)"text",(String)"",(short)7,(String)"chr",(short)1,(String)"row",(short)7,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 106,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepIVATasaBas_Internalname,StringUtil.LTrim( StringUtil.NToC( A128RepIVATasaBas, 7, 3, ",", "")),StringUtil.LTrim( context.localUtil.Format( A128RepIVATasaBas, "ZZ9.999")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(106);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepIVATasaBas_Enabled,(short)0,(String)"text",(String)"",(short)7,(String)"chr",(short)1,(String)"row",(short)7,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 107,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A129RepTotMntTotal, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A129RepTotMntTotal, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(107);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntTotal_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_91_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 108,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRepTotMntRetenido_Internalname,StringUtil.LTrim( StringUtil.NToC( A130RepTotMntRetenido, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A130RepTotMntRetenido, "ZZZZZZZZZZZZZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(108);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRepTotMntRetenido_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"chr",(short)1,(String)"row",(short)18,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         // Hidden fields written from here up to the call with null belong to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridresumen_bc_tipocomp_montosRow);
         // The Z values are stored in hidden fields named like those ReadRow0215 reads. The date
         // goes out through DToC with format 0 and a "/" separator, matching the CToD format 0
         // used on read.
         GXCCtl = "Z115RepFecha_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z115RepFecha, 0, "/"));
         GXCCtl = "Z116RepCodSuc_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z116RepCodSuc), 4, 0, ",", "")));
         GXCCtl = "Z117RepTotMntNoGrv_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z117RepTotMntNoGrv, 18, 2, ",", "")));
         GXCCtl = "Z118RepTotMntExpyAsim_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z118RepTotMntExpyAsim, 18, 2, ",", "")));
         GXCCtl = "Z119RepTotMntImpPerc_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z119RepTotMntImpPerc, 18, 2, ",", "")));
         GXCCtl = "Z120RepTotMntIVAenSusp_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z120RepTotMntIVAenSusp, 18, 2, ",", "")));
         GXCCtl = "Z121RepTotMntIVATasaMin_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z121RepTotMntIVATasaMin, 18, 2, ",", "")));
         GXCCtl = "Z122RepTotMntIVATasaBas_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z122RepTotMntIVATasaBas, 18, 2, ",", "")));
         GXCCtl = "Z123RepTotMntIVAOtra_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z123RepTotMntIVAOtra, 18, 2, ",", "")));
         GXCCtl = "Z124RepMntIVATasaMin_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z124RepMntIVATasaMin, 18, 2, ",", "")));
         GXCCtl = "Z125RepMntIVATasaBas_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z125RepMntIVATasaBas, 18, 2, ",", "")));
         GXCCtl = "Z126RepMntIVAOtra_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z126RepMntIVAOtra, 18, 2, ",", "")));
         GXCCtl = "Z127RepIVATasaMin_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z127RepIVATasaMin, 7, 3, ",", "")));
         GXCCtl = "Z128RepIVATasaBas_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z128RepIVATasaBas, 7, 3, ",", "")));
         GXCCtl = "Z129RepTotMntTotal_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z129RepTotMntTotal, 18, 2, ",", "")));
         GXCCtl = "Z130RepTotMntRetenido_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z130RepTotMntRetenido, 18, 2, ",", "")));
         // Deleted, exists and modified flags travel with the row. CONFIRM and ReadRow rely on
         // them on the next post.
         GXCCtl = "nRcdDeleted_15_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_15_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_15), 4, 0, ",", "")));
         GXCCtl = "nIsMod_15_" + sGXsfl_91_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_15), 4, 0, ",", "")));
         // One Enabled field per cell lets the client know which cells of this row are editable.
         // All sixteen are written on every draw.
         GxWebStd.gx_hidden_field( context, "REPFECHA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPCODSUC_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCodSuc_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTNOGRV_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntNoGrv_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTEXPYASIM_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntExpyAsim_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTIMPPERC_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntImpPerc_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTIVAENSUSP_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVAenSusp_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVATasaMin_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVATasaBas_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVAOtra_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVATasaMin_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVATasaBas_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVAOtra_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIVATasaMin_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIVATasaBas_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTTOTAL_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntTotal_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "REPTOTMNTRETENIDO_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntRetenido_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after its hidden fields have been written.
         Gridresumen_bc_tipocomp_montosContainer.AddRow(Gridresumen_bc_tipocomp_montosRow);
      }

      /// <summary>
      /// Draws the current used-range row (grid 134) and its hidden state.
      /// </summary>
      protected void SendRow0216( )
      {
         // The used-range row follows the same pattern as SendRow0215. Edits mark nIsMod_16 for
         // the row and nIsMod_14 for its parent.
         Gridresumen_bc_tipocomp_rangoutilRow = GXWebRow.GetNew(context);
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_"+sGXsfl_134_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 136,'',false,'"+sGXsfl_134_idx+"',134)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Serie is a 2-character left-aligned text cell, written with RTrim so trailing padding
         // is not shown.
         Gridresumen_bc_tipocomp_rangoutilRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRDUSerie_Internalname,StringUtil.RTrim( A135RDUSerie),StringUtil.RTrim( A135RDUSerie),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(136);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRDUSerie_Enabled,(short)0,(String)"text",(String)"",(short)2,(String)"chr",(short)1,(String)"row",(short)2,(short)0,(short)0,(short)134,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"left"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_"+sGXsfl_134_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 137,'',false,'"+sGXsfl_134_idx+"',134)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Both bounds are 7-digit integers with the picture ZZZZZZ9 and integer validation on
         // blur. For example, 42 is shown as 42.
         Gridresumen_bc_tipocomp_rangoutilRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRDUNroDesde_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A136RDUNroDesde), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A136RDUNroDesde), "ZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(137);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRDUNroDesde_Enabled,(short)0,(String)"text",(String)"",(short)7,(String)"chr",(short)1,(String)"row",(short)7,(short)0,(short)0,(short)134,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_"+sGXsfl_134_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 138,'',false,'"+sGXsfl_134_idx+"',134)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_rangoutilRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRDUNroHasta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A137RDUNroHasta), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A137RDUNroHasta), "ZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(138);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRDUNroHasta_Enabled,(short)0,(String)"text",(String)"",(short)7,(String)"chr",(short)1,(String)"row",(short)7,(short)0,(short)0,(short)134,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         // Hidden fields written from here up to the call with null belong to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridresumen_bc_tipocomp_rangoutilRow);
         // These hidden Z values and flags are what ReadRow0216 reads back on the next post.
         GXCCtl = "Z135RDUSerie_" + sGXsfl_134_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z135RDUSerie));
         GXCCtl = "Z136RDUNroDesde_" + sGXsfl_134_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z136RDUNroDesde), 7, 0, ",", "")));
         GXCCtl = "Z137RDUNroHasta_" + sGXsfl_134_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z137RDUNroHasta), 7, 0, ",", "")));
         GXCCtl = "nRcdDeleted_16_" + sGXsfl_134_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_16), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_16_" + sGXsfl_134_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_16), 4, 0, ",", "")));
         GXCCtl = "nIsMod_16_" + sGXsfl_134_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_16), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "RDUSERIE_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUSerie_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RDUNRODESDE_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroDesde_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RDUNROHASTA_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroHasta_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridresumen_bc_tipocomp_rangoutilContainer.AddRow(Gridresumen_bc_tipocomp_rangoutilRow);
      }

      /// <summary>
      /// Draws the current voided-range row (grid 144) and its hidden state.
      /// </summary>
      protected void SendRow0217( )
      {
         // The voided-range row is drawn with the same cell layout as the used-range row. Edits
         // mark nIsMod_17 and the parent's nIsMod_14.
         Gridresumen_bc_tipocomp_rangoanulRow = GXWebRow.GetNew(context);
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_17_"+sGXsfl_144_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 146,'',false,'"+sGXsfl_144_idx+"',144)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_rangoanulRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRDASerie_Internalname,StringUtil.RTrim( A138RDASerie),StringUtil.RTrim( A138RDASerie),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.evt.onblur(146);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRDASerie_Enabled,(short)0,(String)"text",(String)"",(short)2,(String)"chr",(short)1,(String)"row",(short)2,(short)0,(short)0,(short)144,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"left"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_17_"+sGXsfl_144_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 147,'',false,'"+sGXsfl_144_idx+"',144)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_rangoanulRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRDANroDesde_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A139RDANroDesde), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A139RDANroDesde), "ZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(147);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRDANroDesde_Enabled,(short)0,(String)"text",(String)"",(short)7,(String)"chr",(short)1,(String)"row",(short)7,(short)0,(short)0,(short)144,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Subfile cell */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_17_"+sGXsfl_144_idx+"',1);gx.fn.setControlValue('nIsMod_14_"+sGXsfl_76_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 148,'',false,'"+sGXsfl_144_idx+"',144)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumen_bc_tipocomp_rangoanulRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtRDANroHasta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A140RDANroHasta), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A140RDANroHasta), "ZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(148);\"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,edtRDANroHasta_Enabled,(short)0,(String)"text",(String)"",(short)7,(String)"chr",(short)1,(String)"row",(short)7,(short)0,(short)0,(short)144,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         // Hidden fields written from here up to the call with null belong to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridresumen_bc_tipocomp_rangoanulRow);
         // The Z values, row flags and Enabled states are written under names with the grid 144
         // row suffix. ReadRow0217 reads them back under the same names.
         GXCCtl = "Z138RDASerie_" + sGXsfl_144_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z138RDASerie));
         GXCCtl = "Z139RDANroDesde_" + sGXsfl_144_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z139RDANroDesde), 7, 0, ",", "")));
         GXCCtl = "Z140RDANroHasta_" + sGXsfl_144_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z140RDANroHasta), 7, 0, ",", "")));
         GXCCtl = "nRcdDeleted_17_" + sGXsfl_144_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_17_" + sGXsfl_144_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", "")));
         GXCCtl = "nIsMod_17_" + sGXsfl_144_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "RDASERIE_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDASerie_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RDANRODESDE_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroDesde_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RDANROHASTA_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroHasta_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridresumen_bc_tipocomp_rangoanulContainer.AddRow(Gridresumen_bc_tipocomp_rangoanulRow);
      }

      /// <summary>
      /// Zeroes the fourteen amount and rate fields. Fecha and CodSuc are reset only by
      /// InitAll0215.
      /// </summary>
      protected void InitializeNonKey0215( )
      {
         A117RepTotMntNoGrv = 0;
         A118RepTotMntExpyAsim = 0;
         A119RepTotMntImpPerc = 0;
         A120RepTotMntIVAenSusp = 0;
         A121RepTotMntIVATasaMin = 0;
         A122RepTotMntIVATasaBas = 0;
         A123RepTotMntIVAOtra = 0;
         A124RepMntIVATasaMin = 0;
         A125RepMntIVATasaBas = 0;
         A126RepMntIVAOtra = 0;
         A127RepIVATasaMin = 0;
         A128RepIVATasaBas = 0;
         A129RepTotMntTotal = 0;
         A130RepTotMntRetenido = 0;
      }

      protected void InitAll0215( )
      {
         // Fecha is reset to DateTime.MinValue and CodSuc to 0. All sixteen Z values are cleared
         // before the other fields are zeroed.
         A115RepFecha = DateTime.MinValue;
         A116RepCodSuc = 0;
         Z115RepFecha = DateTime.MinValue;
         Z116RepCodSuc = 0;
         Z117RepTotMntNoGrv = 0;
         Z118RepTotMntExpyAsim = 0;
         Z119RepTotMntImpPerc = 0;
         Z120RepTotMntIVAenSusp = 0;
         Z121RepTotMntIVATasaMin = 0;
         Z122RepTotMntIVATasaBas = 0;
         Z123RepTotMntIVAOtra = 0;
         Z124RepMntIVATasaMin = 0;
         Z125RepMntIVATasaBas = 0;
         Z126RepMntIVAOtra = 0;
         Z127RepIVATasaMin = 0;
         Z128RepIVATasaBas = 0;
         Z129RepTotMntTotal = 0;
         Z130RepTotMntRetenido = 0;
         InitializeNonKey0215( ) ;
      }

      protected void init_level_properties15( )
      {
         // Enables all sixteen amounts cells. The state reaches the page through the Enabled
         // hidden fields that SendRow0215 writes for each row.
         edtRepFecha_Enabled = 1;
         edtRepCodSuc_Enabled = 1;
         edtRepTotMntNoGrv_Enabled = 1;
         edtRepTotMntExpyAsim_Enabled = 1;
         edtRepTotMntImpPerc_Enabled = 1;
         edtRepTotMntIVAenSusp_Enabled = 1;
         edtRepTotMntIVATasaMin_Enabled = 1;
         edtRepTotMntIVATasaBas_Enabled = 1;
         edtRepTotMntIVAOtra_Enabled = 1;
         edtRepMntIVATasaMin_Enabled = 1;
         edtRepMntIVATasaBas_Enabled = 1;
         edtRepMntIVAOtra_Enabled = 1;
         edtRepIVATasaMin_Enabled = 1;
         edtRepIVATasaBas_Enabled = 1;
         edtRepTotMntTotal_Enabled = 1;
         edtRepTotMntRetenido_Enabled = 1;
      }
   }
}

// Stand-in for the GeneXus .NET runtime (GxClasses): the per-request context (messages, output,
// data store, grid registry). Only the members the page calls.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      HttpAjaxContext httpAjaxContext { get; }
      LocalUtil localUtil { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      string GetMessage(string id, string lang);
      string GetMessage(string id, object[] args);
      void CommitDataStores(string name);
      void RollbackDataStores(string name);
      void WriteHtmlText(string s);
      void WriteHtmlTextNl(string s);
      bool isAjaxRequest();
      bool isPost();
      GxDataStore GetDataStore(string name);
   }

   public class GxContext : IGxContext
   {
      static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         { "GXM_noupdate", "Registro ya existe" },
         { "GXM_recdeleted", "El registro fue eliminado por otro usuario" },
         { "GXM_waschg", "{0} fue modificado por otro usuario" },
         { "GXM_lock", "{0} está bloqueado por otro usuario" },
         { "GXM_del", "No se puede eliminar: tiene registros de {0}" },
         { "GXM_sucdeleted", "Datos eliminados" },
         { "GXM_sucadded", "Datos agregados" },
         { "GXM_sucupdated", "Datos actualizados" },
         { "GXM_confdata", "Confirme los datos" },
         { "GXM_unexp", "Error inesperado" },
         { "GXM_norectobrowse", "No hay registros para recorrer" },
         { "GXM_nonext", "No hay más registros" },
      };

      readonly HttpContext http;
      readonly HttpAjaxContext ajax;
      readonly LocalUtil local = new LocalUtil();
      readonly Dictionary<string, GXWebGrid> grids = new Dictionary<string, GXWebGrid>();
      GxDataStore dataStore;

      public GxContext(HttpContext http)
      {
         this.http = http;
         ajax = new HttpAjaxContext();
         wjLoc = "";
      }

      public HttpAjaxContext httpAjaxContext { get { return ajax; } }
      public LocalUtil localUtil { get { return local; } }
      public string wjLoc { get; set; }
      public short nUserReturn { get; set; }

      /// <summary>
      /// The lang argument is ignored. Every id is looked up in one fixed Spanish table, and an
      /// unknown id comes back as itself, whereas GeneXus picks the text for the requested
      /// language.
      /// </summary>
      public string GetMessage(string id, string lang)
      {
         return GetMessage(id, (object[])null);
      }

      public string GetMessage(string id, object[] args)
      {
         string text;
         if (id == null || !messages.TryGetValue(id, out text))
            return id;
         return (args == null || args.Length == 0) ? text : string.Format(text, args);
      }

      /// <summary>
      /// The name is ignored, so every name shares one store created on first use; GeneXus keeps a
      /// store per data store name.
      /// </summary>
      public GxDataStore GetDataStore(string name)
      {
         if (dataStore == null)
            dataStore = new GxDataStore();
         return dataStore;
      }

      public void CommitDataStores(string name)
      {
         if (dataStore != null)
            dataStore.Commit();
      }

      public void RollbackDataStores(string name)
      {
         if (dataStore != null)
            dataStore.Rollback();
      }

      // Called at the end of the request: rolls back whatever was not committed and closes the
      // connection.
      internal void CloseDataStores()
      {
         if (dataStore != null)
         {
            dataStore.Dispose();
            dataStore = null;
         }
      }

      public void WriteHtmlText(string s)
      {
         if (http != null)
            http.Response.Write(s);
      }

      public void WriteHtmlTextNl(string s)
      {
         WriteHtmlText(s + "\n");
      }

      /// <summary>
      /// This is fixed at false in this stub, while GeneXus tells Ajax requests apart from
      /// full-page ones.
      /// </summary>
      public bool isAjaxRequest()
      {
         return false;
      }

      public bool isPost()
      {
         return http != null && string.Equals(http.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase);
      }

      // Posted form value or null. Read without ASP.NET request validation: the page posts its
      // own hidden state (JSON, formatted values) and users may type any text.
      internal string FormValue(string name)
      {
         if (http == null)
            return null;
         try
         {
            return http.Request.Unvalidated.Form[name];
         }
         catch (NotImplementedException)
         {
            return http.Request.Form[name];
         }
      }

      // Nested grid containers, registered by GXWebGrid under GridName + "Container".
      internal void RegisterGrid(string name, GXWebGrid grid)
      {
         grids[name] = grid;
      }

      internal GXWebGrid FindGrid(string name)
      {
         GXWebGrid grid;
         return grids.TryGetValue(name ?? "", out grid) ? grid : null;
      }
   }
}

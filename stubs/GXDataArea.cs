// Stand-in for the GeneXus .NET runtime (GxClasses): the base class of a web transaction page
// and the (inactive) Ajax response context. Only the members the page calls.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      protected IGxContext context;
      protected msglist GX_msglist;
      readonly Dictionary<string, string> changedPostValues = new Dictionary<string, string>();

      public bool IsReusable { get { return false; } }

      public void ProcessRequest(HttpContext httpContext)
      {
         GxContext gxContext = new GxContext(httpContext);
         context = gxContext;
         GX_msglist = new msglist();
         changedPostValues.Clear();
         httpContext.Response.ContentType = "text/html";
         httpContext.Response.Charset = "utf-8";
         httpContext.Response.ContentEncoding = Encoding.UTF8;
         try
         {
            webExecute();
         }
         finally
         {
            // Rolls back anything not committed and closes the connection.
            gxContext.CloseDataStores();
         }
      }

      public abstract void webExecute();

      // Posted form value ("" when missing); values set by ChangePostValue take precedence.
      protected string cgiGet(string name)
      {
         string value;
         if (changedPostValues.TryGetValue(name, out value))
            return value;
         GxContext gxContext = context as GxContext;
         return (gxContext == null ? null : gxContext.FormValue(name)) ?? "";
      }

      protected void ChangePostValue(string name, string value)
      {
         changedPostValues[name] = value ?? "";
      }

      protected bool isAjaxCallMode()
      {
         return false;
      }

      protected void AssignAttri(string cmpCtx, bool sendAjax, string attName, string value)
      {
         context.httpAjaxContext.ajax_rsp_assign_attri(cmpCtx, sendAjax, attName, value);
      }
   }

   public class HttpAjaxContext
   {
      // The grid row that hidden fields are currently captured into (null: write to the response).
      internal GXWebRow SendingRow { get; private set; }

      // There is no Ajax response in this stand-in (every request redraws the whole form), so
      // attribute and property assignments have nowhere to go and are ignored.
      public void ajax_rsp_assign_attri(string cmpCtx, bool sendAjax, string attName, string value)
      {
      }

      public void ajax_rsp_assign_prop(string cmpCtx, bool sendAjax, string ctrlName, string propName, string value)
      {
      }

      public void ajax_sending_grid_row(GXWebRow row)
      {
         SendingRow = row;
      }
   }
}

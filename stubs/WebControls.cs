// Stand-in for the GeneXus .NET runtime (GxClasses): grids, grid rows and columns rendered as
// plain HTML tables, and the standard input controls. Only the members the page calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.WebControls
{
   // Minimal JSON writer for the grid's hidden state. '<', '>', '&' and '\'' are escaped as
   // \uXXXX so the text can go verbatim inside value='...'.
   static class Json
   {
      public static string Str(string s)
      {
         StringBuilder sb = new StringBuilder("\"");
         foreach (char c in s ?? "")
         {
            if (c == '"' || c == '\\')
               sb.Append('\\').Append(c);
            else if (c < ' ' || c == '<' || c == '>' || c == '&' || c == '\'')
               sb.Append("\\u").Append(((int)c).ToString("x4"));
            else
               sb.Append(c);
         }
         return sb.Append('"').ToString();
      }

      public static string Value(object v)
      {
         if (v == null)
            return "null";
         if (v is bool)
            return (bool)v ? "true" : "false";
         if (v is string || v is char)
            return Str(v.ToString());
         if (v is IConvertible && !(v is DateTime))
            return Convert.ToString(v, CultureInfo.InvariantCulture);
         return Str(v.ToString());
      }

      public static string Object(List<KeyValuePair<string, object>> props, string extra)
      {
         StringBuilder sb = new StringBuilder("{");
         foreach (var p in props)
            sb.Append(sb.Length > 1 ? "," : "").Append(Str(p.Key)).Append(':').Append(Value(p.Value));
         if (!string.IsNullOrEmpty(extra))
            sb.Append(sb.Length > 1 ? "," : "").Append(extra);
         return sb.Append('}').ToString();
      }

      public static void SetProperty(List<KeyValuePair<string, object>> props, string name, object value)
      {
         int i = props.FindIndex(p => p.Key == name);
         if (i >= 0)
            props[i] = new KeyValuePair<string, object>(name, value);
         else
            props.Add(new KeyValuePair<string, object>(name, value));
      }
   }

   public class GXWebColumn
   {
      internal readonly List<KeyValuePair<string, object>> Properties = new List<KeyValuePair<string, object>>();

      public static GXWebColumn GetNew(bool isAjax)
      {
         // isAjax is ignored; every column is the same plain property bag.
         return new GXWebColumn();
      }

      public void AddObjectProperty(string name, object value)
      {
         Json.SetProperty(Properties, name, value);
      }
   }

   public class GXWebGrid
   {
      readonly IGxContext context;
      readonly List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();
      readonly List<GXWebColumn> columns = new List<GXWebColumn>();
      readonly List<GXWebRow> rows = new List<GXWebRow>();
      readonly List<string> renderedRows = new List<string>();

      public GXWebGrid(IGxContext context)
      {
         this.context = context;
      }

      string GridName
      {
         get
         {
            int i = properties.FindIndex(p => p.Key == "GridName");
            return i < 0 ? "" : Convert.ToString(properties[i].Value, CultureInfo.InvariantCulture);
         }
      }

      // "GridName" also registers this container as GridName + "Container", for rows' "subfile".
      public void AddObjectProperty(string name, object value)
      {
         Json.SetProperty(properties, name, value);
         GxContext gx = context as GxContext;
         if (name == "GridName" && gx != null)
            gx.RegisterGrid(Convert.ToString(value, CultureInfo.InvariantCulture) + "Container", this);
      }

      public void AddColumnProperties(GXWebColumn col)
      {
         columns.Add(col);
      }

      // Renders the row now: nested containers are cleared and refilled for the next parent row.
      public void AddRow(GXWebRow row)
      {
         rows.Add(row);
         renderedRows.Add(row.Render(context as GxContext));
      }

      public void Clear()
      {
         rows.Clear();
         renderedRows.Clear();
         columns.Clear();
         properties.Clear();
      }

      public int GetWrapped()
      {
         // This is fixed at 0 in this stub whatever properties were set, unlike GeneXus, where it
         // reflects the grid's wrapping setting.
         return 0;
      }

      // JSON array with, per row, the array of its edit controls' values.
      public string GridValuesHidden()
      {
         StringBuilder sb = new StringBuilder("[");
         for (int r = 0; r < rows.Count; r++)
         {
            sb.Append(r > 0 ? ",[" : "[");
            List<string> values = rows[r].EditValues();
            for (int v = 0; v < values.Count; v++)
               sb.Append(v > 0 ? "," : "").Append(Json.Str(values[v]));
            sb.Append(']');
         }
         return sb.Append(']').ToString();
      }

      public string ToJavascriptSource()
      {
         StringBuilder cols = new StringBuilder("\"Columns\":[");
         for (int i = 0; i < columns.Count; i++)
            cols.Append(i > 0 ? "," : "").Append(Json.Object(columns[i].Properties, null));
         cols.Append("],\"Count\":").Append(rows.Count.ToString(CultureInfo.InvariantCulture));
         return Json.Object(properties, cols.ToString());
      }

      public string ToHtml()
      {
         StringBuilder sb = new StringBuilder();
         sb.Append("<table class=\"Grid\" id=\"").Append(HttpUtility.HtmlAttributeEncode(GridName + "Container")).Append("\">");
         foreach (string row in renderedRows)
            sb.Append(row);
         return sb.Append("</table>").ToString();
      }
   }

   public class GXWebRow
   {
      class Entry
      {
         public string Type;
         public int Visible;
         public object[] Props;
      }

      readonly List<Entry> entries = new List<Entry>();
      readonly Dictionary<string, GXWebGrid> grids = new Dictionary<string, GXWebGrid>();
      internal readonly StringBuilder Hidden = new StringBuilder();

      public static GXWebRow GetNew(IGxContext context)
      {
         // The context is ignored; the row only meets one when a grid renders it in AddRow.
         return new GXWebRow();
      }

      public void AddColumnProperties(string type, int visible, bool isAjax, object[] props)
      {
         // isAjax is ignored: entries are stored the same way in every mode and drawn later by
         // Render.
         entries.Add(new Entry { Type = type ?? "", Visible = visible, Props = props ?? new object[0] });
      }

      // Only used in Ajax mode; kept but not rendered.
      public void AddGrid(string name, GXWebGrid grid)
      {
         grids[name] = grid;
      }

      static string Prop(object[] props, int i)
      {
         return i < props.Length && props[i] != null ? Convert.ToString(props[i], CultureInfo.InvariantCulture) : "";
      }

      static int IntProp(object[] props, int i, int dflt)
      {
         try
         {
            return i < props.Length && props[i] != null ? Convert.ToInt32(props[i], CultureInfo.InvariantCulture) : dflt;
         }
         catch (FormatException)
         {
            return dflt;
         }
      }

      internal List<string> EditValues()
      {
         List<string> values = new List<string>();
         foreach (Entry e in entries)
            if (e.Type == "edit")
               values.Add(Prop(e.Props, 2));
         return values;
      }

      static string Encode(string s)
      {
         return HttpUtility.HtmlAttributeEncode(s ?? "");
      }

      static string RenderEdit(Entry e)
      {
         object[] p = e.Props;
         string name = Encode(Prop(p, 0));
         StringBuilder sb = new StringBuilder("<input type=\"text\" name=\"").Append(name).Append("\" id=\"").Append(name).Append('"');
         sb.Append(" value=\"").Append(Encode(Prop(p, 2))).Append('"');
         string cls = Prop(p, 11);
         if (cls.Length > 0)
            sb.Append(" class=\"").Append(Encode(cls)).Append('"');
         int size = IntProp(p, 19, 0);
         if (size > 0)
            sb.Append(" size=\"").Append(size.ToString(CultureInfo.InvariantCulture)).Append('"');
         if (IntProp(p, 15, 1) == 0)
            sb.Append(" readonly");
         if (e.Visible == 0)
            sb.Append(" style=\"display:none\"");
         string attrs = Prop(p, 3);
         if (attrs.Length > 0)
            sb.Append(' ').Append(attrs);
         return sb.Append("/>").ToString();
      }

      // Renders the row as <tr class="gxrow">. Rows made only of edits (nested grids) get one <td>
      // per edit; layout rows ("row", "cell", ...) go in one <td> as block/inline-block wrappers.
      // The captured hidden fields go in a last, hidden <td class="gxh">.
      internal string Render(GxContext context)
      {
         StringBuilder sb = new StringBuilder("<tr class=\"gxrow\">");
         bool layout = entries.Exists(e => e.Type != "edit");
         if (!layout)
         {
            foreach (Entry e in entries)
               sb.Append("<td>").Append(RenderEdit(e)).Append("</td>");
         }
         else
         {
            sb.Append("<td>");
            bool lineOpen = false, cellOpen = false;
            foreach (Entry e in entries)
            {
               object[] p = e.Props;
               switch (e.Type)
               {
                  case "row":
                     if (cellOpen) sb.Append("</div>");
                     if (lineOpen) sb.Append("</div>");
                     sb.Append("<div class=\"gxline\">");
                     lineOpen = true;
                     cellOpen = false;
                     break;
                  case "cell":
                     if (cellOpen) sb.Append("</div>");
                     sb.Append("<div class=\"gxcell\" style=\"display:inline-block;vertical-align:top\">");
                     cellOpen = true;
                     break;
                  case "label":
                     sb.Append("<span id=\"").Append(Encode(Prop(p, 0))).Append('"');
                     if (Prop(p, 7).Length > 0)
                        sb.Append(" class=\"").Append(Encode(Prop(p, 7))).Append('"');
                     sb.Append('>').Append(HttpUtility.HtmlEncode(Prop(p, 1))).Append("</span>");
                     break;
                  case "edit":
                     sb.Append(RenderEdit(e));
                     break;
                  case "subfile":
                     GXWebGrid grid = context == null ? null : context.FindGrid(Prop(p, 0));
                     if (grid != null)
                        sb.Append(grid.ToHtml());
                     break;
                  // "table" and anything else: layout only, nothing to draw.
               }
            }
            if (cellOpen) sb.Append("</div>");
            if (lineOpen) sb.Append("</div>");
            sb.Append("</td>");
         }
         sb.Append("<td class=\"gxh\" style=\"display:none\">").Append(Hidden.ToString()).Append("</td>");
         return sb.Append("</tr>").ToString();
      }
   }

   public static class GxWebStd
   {
      static string Encode(string s)
      {
         return HttpUtility.HtmlAttributeEncode(s ?? "");
      }

      // Written to the response, or into the row set by httpAjaxContext.ajax_sending_grid_row.
      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         string html = "<input type=\"hidden\" name=\"" + Encode(name) + "\" id=\"" + Encode(name) + "\" value=\"" + Encode(value) + "\"/>";
         GXWebRow row = context.httpAjaxContext.SendingRow;
         if (row != null)
            row.Hidden.Append(html);
         else
            context.WriteHtmlText(html);
      }

      public static void gx_single_line_edit(IGxContext context, string ctrlName, string value, string tags, int enabled, int length)
      {
         StringBuilder sb = new StringBuilder("<input type=\"text\" name=\"").Append(Encode(ctrlName)).Append("\" id=\"").Append(Encode(ctrlName)).Append('"');
         sb.Append(" value=\"").Append(Encode(value)).Append('"');
         if (length > 0)
            sb.Append(" size=\"").Append(length.ToString(CultureInfo.InvariantCulture)).Append('"');
         if (enabled == 0)
            sb.Append(" readonly");
         if (!string.IsNullOrEmpty(tags))
            sb.Append(' ').Append(tags);
         context.WriteHtmlText(sb.Append("/>").ToString());
      }

      public static void gx_button_ctrl(IGxContext context, string ctrlName, string caption, string eventName, int enabled)
      {
         string js = HttpUtility.JavaScriptStringEncode(eventName ?? "");
         StringBuilder sb = new StringBuilder("<input type=\"button\" name=\"").Append(Encode(ctrlName)).Append("\" id=\"").Append(Encode(ctrlName)).Append('"');
         sb.Append(" value=\"").Append(Encode(caption)).Append('"');
         sb.Append(" onclick=\"").Append(Encode("gx.evt.execEvt('" + js + "')")).Append('"');
         if (enabled == 0)
            sb.Append(" disabled");
         context.WriteHtmlText(sb.Append("/>").ToString());
      }
   }
}

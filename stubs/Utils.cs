// Stand-in for the GeneXus .NET runtime (GxClasses): string/number/date formatting and parsing
// and the message list. Only the members the page calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      static readonly CultureInfo inv = CultureInfo.InvariantCulture;

      public static string LTrim(string s)
      {
         return s == null ? "" : s.TrimStart(' ');
      }

      public static string RTrim(string s)
      {
         return s == null ? "" : s.TrimEnd(' ');
      }

      // Fixed decimals, decSep as decimal point, optional grouping, left-padded to `digits`.
      public static string NToC(decimal value, int digits, int decimals, string decSep, string thousandSep)
      {
         if (decimals < 0)
            decimals = 0;
         decimal rounded = Math.Round(value, decimals, MidpointRounding.AwayFromZero);
         string text = rounded.ToString("F" + decimals, inv);
         bool negative = text.StartsWith("-");
         if (negative)
            text = text.Substring(1);
         int point = text.IndexOf('.');
         string intPart = point < 0 ? text : text.Substring(0, point);
         string fracPart = point < 0 ? "" : text.Substring(point + 1);
         if (!string.IsNullOrEmpty(thousandSep))
         {
            StringBuilder grouped = new StringBuilder();
            for (int i = 0; i < intPart.Length; i++)
            {
               if (i > 0 && (intPart.Length - i) % 3 == 0)
                  grouped.Append(thousandSep);
               grouped.Append(intPart[i]);
            }
            intPart = grouped.ToString();
         }
         string result = (negative && rounded != 0 ? "-" : "") + intPart + (decimals > 0 ? (decSep ?? ".") + fracPart : "");
         return result.PadLeft(digits);
      }

      public static string Str(decimal value, int length, int decimals)
      {
         return NToC(value, length, decimals, ".", "");
      }

      // Ordinal comparison ignoring trailing spaces; null counts as "".
      public static int StrCmp(string a, string b)
      {
         int c = string.CompareOrdinal(RTrim(a), RTrim(b));
         return c < 0 ? -1 : (c > 0 ? 1 : 0);
      }

      public static string PadL(string s, int length, string fill)
      {
         s = s ?? "";
         char f = string.IsNullOrEmpty(fill) ? ' ' : fill[0];
         return s.PadLeft(length, f);
      }
   }

   public static class NumberUtil
   {
      public static decimal Val(string s, string decSep)
      {
         if (s == null)
            return 0;
         s = s.Trim();
         if (!string.IsNullOrEmpty(decSep) && decSep != ".")
            s = s.Replace(".", "").Replace(decSep, ".");
         decimal d;
         return decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d) ? d : 0;
      }
   }

   public class LocalUtil
   {
      static readonly CultureInfo inv = CultureInfo.InvariantCulture;

      // Numeric picture: Z = digit shown as space when it is a leading zero, 9 = always a digit,
      // "." = decimal point, "," = grouping (blank while still in the leading zeros).
      public string Format(decimal value, string picture)
      {
         if (string.IsNullOrEmpty(picture))
            return value.ToString(inv);
         int point = picture.IndexOf('.');
         string intPic = point < 0 ? picture : picture.Substring(0, point);
         string fracPic = point < 0 ? "" : picture.Substring(point + 1);
         int decimals = fracPic.Length;
         decimal rounded = Math.Round(value, decimals, MidpointRounding.AwayFromZero);
         bool negative = rounded < 0;
         string digits = Math.Abs(rounded).ToString("F" + decimals, inv);
         int dp = digits.IndexOf('.');
         string intDigits = dp < 0 ? digits : digits.Substring(0, dp);
         string fracDigits = dp < 0 ? "" : digits.Substring(dp + 1);
         if (intDigits == "0")
            intDigits = "";
         int slots = 0;
         foreach (char c in intPic)
            if (c == 'Z' || c == '9')
               slots++;
         if (intDigits.Length + (negative ? 1 : 0) > slots)
            return new string('*', picture.Length);
         char[] result = new char[intPic.Length];
         int next = intDigits.Length - 1;
         bool signDone = !negative;
         for (int i = intPic.Length - 1; i >= 0; i--)
         {
            char p = intPic[i];
            if (p == 'Z' || p == '9')
            {
               if (next >= 0)
                  result[i] = intDigits[next--];
               else if (p == '9')
                  result[i] = '0';
               else if (!signDone)
               {
                  result[i] = '-';
                  signDone = true;
               }
               else
                  result[i] = ' ';
            }
            else if (p == ',')
               result[i] = next >= 0 ? ',' : ' ';
            else
               result[i] = p;
         }
         string text = new string(result);
         if (!signDone)
         {
            // The leading '9's used every position: put the sign over the first blank or in front.
            int blank = text.LastIndexOf(' ');
            text = blank >= 0 ? text.Substring(0, blank) + "-" + text.Substring(blank + 1) : "-" + text;
         }
         if (point >= 0)
            text += "." + fracDigits;
         return text;
      }

      // Date picture: "99/99/99", "99/99/9999", optionally followed by " 99:99" or " 99:99:99".
      public string Format(DateTime value, string picture)
      {
         if (value == DateTime.MinValue)
            return "";
         picture = picture ?? "";
         string datePic = picture, timePic = "";
         int space = picture.IndexOf(' ');
         if (space >= 0)
         {
            datePic = picture.Substring(0, space);
            timePic = picture.Substring(space + 1);
         }
         string result = datePic.Length == 0 ? "" : DatePart(value, datePic.Length >= 10, "/");
         if (timePic.Length > 0)
            result += (result.Length > 0 ? " " : "") + TimePart(value, timePic.Length >= 8, ":");
         return result;
      }

      static string DatePart(DateTime d, bool fourDigitYear, string sep)
      {
         sep = sep ?? "/";
         return d.ToString("dd", inv) + sep + d.ToString("MM", inv) + sep + d.ToString(fourDigitYear ? "yyyy" : "yy", inv);
      }

      static string TimePart(DateTime d, bool seconds, string sep)
      {
         sep = sep ?? ":";
         return d.ToString("HH", inv) + sep + d.ToString("mm", inv) + (seconds ? sep + d.ToString("ss", inv) : "");
      }

      /// <summary>
      /// fmt is ignored, so the result is always day, month and two-digit year, whereas GeneXus
      /// uses fmt to choose the order of day, month and year.
      /// </summary>
      public string DToC(DateTime d, int fmt, string sep)
      {
         return d == DateTime.MinValue ? "" : DatePart(d, false, sep);
      }

      // dateLen 8 → dd/MM/yy, 10 → dd/MM/yyyy, 0 → no date; timeLen 5 → HH:mm, 8 → HH:mm:ss,
      // 0 → no time. Always 24 hour clock (ampm is ignored).
      public string TToC(DateTime d, int dateLen, int timeLen, int ampm, int fmt, string dateSep, string timeSep, string sep)
      {
         // fmt is ignored here, so the date part is always day, month and year in that order,
         // whereas GeneXus orders it by fmt.
         if (d == DateTime.MinValue)
            return "";
         string date = dateLen > 0 ? DatePart(d, dateLen >= 10, dateSep) : "";
         string time = timeLen > 0 ? TimePart(d, timeLen >= 8, timeSep) : "";
         if (date.Length > 0 && time.Length > 0)
            return date + (sep ?? " ") + time;
         return date + time;
      }

      // decSep is the decimal point and thousand separators are dropped, except that when the
      // text has no decSep but exactly one of the other mark ('.' or ','), that mark is the
      // decimal point (the page echoes values with ',' while users type '.').
      public decimal CToN(string s, string decSep, string thousandSep)
      {
         if (s == null)
            return 0;
         s = s.Trim();
         if (s.Length == 0)
            return 0;
         if (string.IsNullOrEmpty(decSep))
            decSep = ".";
         string point = decSep;
         if (!s.Contains(decSep))
         {
            string other = decSep == "," ? "." : ",";
            if (s.Split(new[] { other }, StringSplitOptions.None).Length == 2)
               point = other;
         }
         if (!string.IsNullOrEmpty(thousandSep) && thousandSep != point)
            s = s.Replace(thousandSep, "");
         if (point != ".")
            s = s.Replace(point, ".");
         decimal d;
         return decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, inv, out d) ? d : 0;
      }

      public DateTime YMDToD(int y, int m, int d)
      {
         try
         {
            return new DateTime(y, m, d);
         }
         catch (ArgumentOutOfRangeException)
         {
            return DateTime.MinValue;
         }
      }

      // "dd/mm/yy" or "dd/mm/yyyy" (yy < 50 → 20yy, else 19yy); empty or invalid → MinValue.
      public DateTime CToD(string s, int fmt)
      {
         // fmt is ignored and the text is always read day first, whereas GeneXus reads it in the
         // order fmt gives.
         if (s == null)
            return DateTime.MinValue;
         s = s.Trim();
         if (s.Trim(' ', '/').Length == 0)
            return DateTime.MinValue;
         string[] parts = s.Split('/', '-', '.');
         if (parts.Length != 3)
            return DateTime.MinValue;
         int d, m, y;
         if (!int.TryParse(parts[0].Trim(), NumberStyles.None, inv, out d)
            || !int.TryParse(parts[1].Trim(), NumberStyles.None, inv, out m)
            || !int.TryParse(parts[2].Trim(), NumberStyles.None, inv, out y))
            return DateTime.MinValue;
         if (parts[2].Trim().Length <= 2)
            y += y < 50 ? 2000 : 1900;
         return YMDToD(y, m, d);
      }

      // "dd/mm/yy[yy] HH:mm[:ss]" or a date alone; empty or invalid → MinValue.
      public DateTime CToT(string s, int fmt)
      {
         if (s == null)
            return DateTime.MinValue;
         s = s.Trim();
         int space = s.IndexOf(' ');
         string datePart = space < 0 ? s : s.Substring(0, space);
         string timePart = space < 0 ? "" : s.Substring(space + 1).Trim();
         // fmt is only passed on to CToD, which ignores it, so the date part is always read day
         // first.
         DateTime date = CToD(datePart, fmt);
         if (date == DateTime.MinValue || timePart.Length == 0)
            return date;
         string[] t = timePart.Split(':');
         int h = 0, mi = 0, se = 0;
         if (t.Length < 2 || t.Length > 3
            || !int.TryParse(t[0], NumberStyles.None, inv, out h)
            || !int.TryParse(t[1], NumberStyles.None, inv, out mi)
            || (t.Length == 3 && !int.TryParse(t[2], NumberStyles.None, inv, out se))
            || h > 23 || mi > 59 || se > 59)
            return DateTime.MinValue;
         return date.AddHours(h).AddMinutes(mi).AddSeconds(se);
      }
   }

   public class msglist
   {
      class Item
      {
         public string Text, Id, Att;
         public int Type;
      }

      readonly List<Item> items = new List<Item>();

      public int ItemCount { get { return items.Count; } }

      public void addItem(string text, int type, string att)
      {
         addItem(text, "", type, att);
      }

      // type 1 = error, 0 = information.
      public void addItem(string text, string id, int type, string att)
      {
         items.Add(new Item { Text = text ?? "", Id = id ?? "", Type = type, Att = att ?? "" });
      }

      public string ToHtml()
      {
         StringBuilder sb = new StringBuilder("<div id=\"gxmessages\">");
         foreach (Item item in items)
         {
            sb.Append("<span class=\"").Append(item.Type == 1 ? "gx-error" : "gx-info").Append("\"");
            sb.Append(" data-id=\"").Append(HttpUtility.HtmlAttributeEncode(item.Id)).Append("\"");
            sb.Append(" data-att=\"").Append(HttpUtility.HtmlAttributeEncode(item.Att)).Append("\">");
            sb.Append(HttpUtility.HtmlEncode(item.Text)).Append("</span>");
         }
         return sb.Append("</div>").ToString();
      }
   }
}

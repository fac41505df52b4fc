// Stand-in for the GeneXus .NET runtime (GxClasses): the request's MySQL data store and the
// cursor provider the page's generated data access code runs through. Only the members the
// page calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text;
using GeneXus.Application;
using MySql.Data.MySqlClient;

namespace GeneXus.Data
{
   // One per request: a MySQL connection and transaction, opened lazily by the first command.
   public class GxDataStore : IDisposable
   {
      readonly SmartCacheProvider cache = new SmartCacheProvider();
      MySqlConnection connection;
      MySqlTransaction transaction;

      public SmartCacheProvider SmartCacheProvider { get { return cache; } }

      static string ConnectionString()
      {
         var app = ConfigurationManager.AppSettings;
         var b = new MySqlConnectionStringBuilder();
         b.Server = app["DB_HOST"] ?? "127.0.0.1";
         uint port;
         b.Port = uint.TryParse(app["DB_PORT"], out port) ? port : 3306;
         b.UserID = app["DB_USER"] ?? "";
         b.Password = app["DB_PASSWORD"] ?? "";
         b.Database = app["DB_NAME"] ?? "";
         return b.ConnectionString + ";SslMode=None;AllowPublicKeyRetrieval=true;CharSet=utf8mb4;ConvertZeroDateTime=true";
      }

      // A command on the request's connection, inside its current transaction (started if none).
      internal MySqlCommand CreateCommand(string sql)
      {
         if (connection == null)
         {
            connection = new MySqlConnection(ConnectionString());
            connection.Open();
         }
         if (transaction == null)
            transaction = connection.BeginTransaction();
         return new MySqlCommand(sql, connection, transaction);
      }

      public void Commit()
      {
         if (transaction != null)
         {
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
         }
      }

      public void Rollback()
      {
         if (transaction != null)
         {
            try
            {
               transaction.Rollback();
            }
            finally
            {
               transaction.Dispose();
               transaction = null;
            }
         }
      }

      // Rolls back whatever was not committed and closes the connection.
      public void Dispose()
      {
         try
         {
            Rollback();
         }
         catch (MySqlException)
         {
            // The connection is being closed anyway; the server drops the transaction.
         }
         if (connection != null)
         {
            connection.Dispose();
            connection = null;
         }
      }
   }

   public class SmartCacheProvider
   {
      // There is no query cache in this stand-in, so there is nothing to invalidate.
      public void SetUpdated(string table)
      {
      }
   }
}

namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void execute(int cursor);
      void execute(int cursor, Object[] parms);
      void readNext(int cursor);
      int getStatus(int cursor);
      void close(int cursor);
   }

   public abstract class DataStoreHelperBase
   {
      public abstract Cursor[] getCursors();
   }

   public abstract class Cursor
   {
      protected Cursor(string name, string sql)
      {
         Name = name;
         Sql = sql;
      }

      public string Name { get; private set; }
      public string Sql { get; private set; }
      internal int Status;
      internal List<object[]> Rows;
      internal int Position;
   }

   // A SELECT: all its rows are read at execute time (one open reader per connection).
   public class ForEachCursor : Cursor
   {
      public ForEachCursor(string name, string sql) : base(name, sql)
      {
      }
   }

   // An INSERT, UPDATE or DELETE.
   public class UpdateCursor : Cursor
   {
      public UpdateCursor(string name, string sql) : base(name, sql)
      {
      }
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      public const int StatusNoRow = 101;
      public const int StatusDuplicate = 1;
      public const int StatusLocked = 103;

      readonly IGxContext context;
      readonly Cursor[] cursors;
      readonly Object[][] buffers;

      public DataStoreProvider(IGxContext context, DataStoreHelperBase helper, Object[][] buffers)
      {
         this.context = context;
         this.cursors = helper.getCursors() ?? new Cursor[0];
         this.buffers = buffers ?? new Object[0][];
      }

      Cursor Get(int n)
      {
         return n >= 0 && n < cursors.Length ? cursors[n] : null;
      }

      public void execute(int cursor)
      {
         execute(cursor, null);
      }

      public void execute(int cursor, Object[] parms)
      {
         Cursor c = Get(cursor);
         if (c == null)
            return;
         c.Rows = null;
         c.Position = 0;
         try
         {
            using (MySqlCommand cmd = BuildCommand(c.Sql, parms))
            {
               if (c is ForEachCursor)
               {
                  List<object[]> rows = new List<object[]>();
                  using (MySqlDataReader reader = cmd.ExecuteReader())
                  {
                     while (reader.Read())
                     {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                     }
                  }
                  c.Rows = rows;
                  ServeRow(cursor, c);
               }
               else
               {
                  cmd.ExecuteNonQuery();
                  c.Status = 0;
               }
            }
         }
         catch (MySqlException e)
         {
            if (e.Number == 1062 && c is UpdateCursor)
               c.Status = StatusDuplicate;
            else if (e.Number == 1205 || e.Number == 1213)
               c.Status = StatusLocked;
            else
               throw;
         }
      }

      public void readNext(int cursor)
      {
         Cursor c = Get(cursor);
         if (c == null)
            return;
         if (c.Rows == null)
         {
            c.Status = StatusNoRow;
            return;
         }
         c.Position++;
         ServeRow(cursor, c);
      }

      public int getStatus(int cursor)
      {
         Cursor c = Get(cursor);
         return c == null ? 0 : c.Status;
      }

      public void close(int cursor)
      {
         Cursor c = Get(cursor);
         if (c != null)
         {
            c.Rows = null;
            c.Position = 0;
         }
      }

      MySqlCommand BuildCommand(string sql, Object[] parms)
      {
         // Replace each '?' outside quoted text with @p{k}.
         StringBuilder sb = new StringBuilder();
         char quote = '\0';
         int k = 0;
         foreach (char ch in sql)
         {
            if (quote != '\0')
            {
               if (ch == quote)
                  quote = '\0';
               sb.Append(ch);
            }
            else if (ch == '\'' || ch == '"' || ch == '`')
            {
               quote = ch;
               sb.Append(ch);
            }
            else if (ch == '?')
               sb.Append("@p").Append((k++).ToString(CultureInfo.InvariantCulture));
            else
               sb.Append(ch);
         }
         MySqlCommand cmd = context.GetDataStore("Default").CreateCommand(sb.ToString());
         for (int i = 0; i < k; i++)
         {
            object value = parms != null && i < parms.Length ? parms[i] : null;
            cmd.Parameters.AddWithValue("@p" + i.ToString(CultureInfo.InvariantCulture), value ?? DBNull.Value);
         }
         return cmd;
      }

      // Copies the current row into the cursor's buffers (status 0), or sets status 101.
      void ServeRow(int cursor, Cursor c)
      {
         if (c.Rows == null || c.Position >= c.Rows.Count)
         {
            c.Status = StatusNoRow;
            return;
         }
         c.Status = 0;
         object[] row = c.Rows[c.Position];
         Object[] targets = cursor < buffers.Length ? buffers[cursor] : null;
         if (targets == null)
            return;
         for (int i = 0; i < targets.Length && i < row.Length; i++)
         {
            Array target = targets[i] as Array;
            if (target == null || target.Length == 0)
               continue;
            target.SetValue(ConvertValue(row[i], target.GetType().GetElementType()), 0);
         }
      }

      static object ConvertValue(object value, Type type)
      {
         if (value == null || value is DBNull)
            return type == typeof(string) ? "" : (type.IsValueType ? Activator.CreateInstance(type) : null);
         if (type.IsInstanceOfType(value))
            return value;
         return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
      }
   }
}

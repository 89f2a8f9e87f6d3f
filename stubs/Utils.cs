// Stand-in for the runtime library that src/ imports (no registry serves it): text, number and
// date-time conversions, the keyed hash, the log, files and the encryption of the session key,
// written from what the page calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Utils
{
   public class LocalUtil
   {
      private static readonly string[] dateTimeFormats = { "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d/M/yyyy" };

      // Blank or unreadable text gives 0.
      public decimal CToN( string text, string thousandsSeparator, string decimalPoint )
      {
         decimal value;
         string plain = ( text ?? "" ).Trim( ).Replace( thousandsSeparator, "" ).Replace( decimalPoint, "." );
         return decimal.TryParse( plain, NumberStyles.Number, CultureInfo.InvariantCulture, out value ) ? value : 0;
      }

      // "ZZZZZZZZ9": the whole number, right-aligned and blank-padded to the picture's width.
      public string Format( decimal value, string picture )
      {
         return Math.Truncate( value ).ToString( CultureInfo.InvariantCulture ).PadLeft( picture.Length );
      }

      // "@!": upper case.
      public string Format( string text, string picture )
      {
         return picture == "@!" ? ( text ?? "" ).ToUpperInvariant( ) : text;
      }

      // Day/month/year and 24-hour time with the separators given; MinValue prints blank.
      public string TToC( DateTime value, int dateLength, int timeLength, int timeFormat, int dateFormat, string dateSeparator, string timeSeparator, string separator )
      {
         return value == DateTime.MinValue ? "" : value.ToString( "dd'" + dateSeparator + "'MM'" + dateSeparator + "'yyyy'" + separator + "'HH'" + timeSeparator + "'mm'" + timeSeparator + "'ss", CultureInfo.InvariantCulture );
      }

      // Blank or unreadable text gives MinValue.
      public DateTime CToT( string text )
      {
         DateTime value;
         return DateTime.TryParseExact( ( text ?? "" ).Trim( ), dateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value ) ? value : DateTime.MinValue;
      }

      public DateTime CToT( string text, int dateFormat )
      {
         return CToT( text );
      }

      // 0 only for a non-blank text that is no date-time.
      public int VCDateTime( string text, int dateFormat, int timeFormat )
      {
         return string.IsNullOrWhiteSpace( text ) || CToT( text ) != DateTime.MinValue ? 1 : 0;
      }
   }

   public static class StringUtil
   {
      public static string LTrim( string text )
      {
         return ( text ?? "" ).TrimStart( ' ' );
      }

      public static string RTrim( string text )
      {
         return ( text ?? "" ).TrimEnd( ' ' );
      }

      // Right-aligned in the length given, with the decimals given; asterisks when it does not fit.
      public static string Str( decimal value, int length, int decimals )
      {
         string text = Math.Round( value, decimals ).ToString( "F" + decimals, CultureInfo.InvariantCulture );
         return text.Length > length ? new string( '*', length ) : text.PadLeft( length );
      }

      // Trailing blanks do not count.
      public static int StrCmp( string left, string right )
      {
         return string.CompareOrdinal( RTrim( left ), RTrim( right ) );
      }
   }

   public static class NumberUtil
   {
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         return decimal.TryParse( ( text ?? "" ).Trim( ).Replace( decimalPoint, "." ), NumberStyles.Float, CultureInfo.InvariantCulture, out value ) ? value : 0;
      }
   }

   public static class GXUtil
   {
      // A keyed hash (HMAC-SHA256) of the value.
      public static string GetEncryptedHash( string value, string key )
      {
         using ( HMACSHA256 hmac = new HMACSHA256( Encoding.UTF8.GetBytes( key ?? "" ) ) )
         {
            return Convert.ToBase64String( hmac.ComputeHash( Encoding.UTF8.GetBytes( value ?? "" ) ) );
         }
      }

      public static bool CheckEncryptedHash( string value, string hash, string key )
      {
         return GetEncryptedHash( value, key ) == hash;
      }

      // The host's log: its standard error.
      public static void WriteLog( string text )
      {
         Console.Error.WriteLine( text ) ;
      }

      public static void WriteLogRaw( string text, object value )
      {
         WriteLog( text + value ) ;
      }
   }

   public class GxFile
   {
      private readonly string basePath;
      private string source = "";

      public GxFile( string basePath )
      {
         this.basePath = basePath;
      }

      // A photo is a file of the site's blobs folder: only the file name of the value is taken.
      public string Source
      {
         set { source = Path.Combine( basePath, "blobs", Path.GetFileName( value ) ) ; }
      }

      // The file is renamed to carry the extension given.
      public void SetExtension( string extension )
      {
         string renamed = Path.ChangeExtension( source, extension );
         if ( renamed != source )
         {
            File.Move( source, renamed ) ;
            source = renamed;
         }
      }

      public string GetURI( )
      {
         return source;
      }
   }

   // What is added is JavaScript source already, so it is written as it is.
   public class GxUnknownObjectCollection
   {
      private readonly List<object> items = new List<object>( );

      public void Add( object item )
      {
         items.Add( item ) ;
      }

      public string ToJSonString( )
      {
         return "[" + string.Join( ",", items ) + "]";
      }
   }
}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      // The site's own key, from web.config.
      public static string GetServerKey( )
      {
         return ConfigurationManager.AppSettings["ServerKey"];
      }

      public static string Encrypt64( string text, string key )
      {
         using ( Aes aes = NewAes( key ) )
         {
            aes.GenerateIV( ) ;
            byte[] plain = Encoding.UTF8.GetBytes( text );
            byte[] cipher = aes.CreateEncryptor( ).TransformFinalBlock( plain, 0, plain.Length );
            return Convert.ToBase64String( aes.IV.Concat( cipher ).ToArray( ) );
         }
      }

      // "" for a value that this key did not encrypt.
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] data = Convert.FromBase64String( value ?? "" );
            using ( Aes aes = NewAes( key ) )
            {
               aes.IV = data.Take( 16 ).ToArray( );
               return Encoding.UTF8.GetString( aes.CreateDecryptor( ).TransformFinalBlock( data, 16, data.Length - 16 ) );
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is CryptographicException || e is ArgumentException )
         {
            return "";
         }
      }

      private static Aes NewAes( string key )
      {
         Aes aes = Aes.Create( );
         using ( SHA256 sha = SHA256.Create( ) )
         {
            aes.Key = sha.ComputeHash( Encoding.UTF8.GetBytes( key ?? "" ) );
         }
         return aes;
      }
   }
}

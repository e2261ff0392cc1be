using System;
using System.Globalization;

/// <summary>
/// Dates as the server writes them: "yyyy-MM-dd HH:mm:ss" in text, yyyyMMddHHmmss as a number
/// (the server format of update dates).
/// </summary>
public class bsTimeUtil
{
	const string TEXT_FORMAT = "yyyy-MM-dd HH:mm:ss";
	const string NUMBER_FORMAT = "yyyyMMddHHmmss";

	/// <summary>
	/// Text or 14-digit number to a date; an empty or unreadable value gives DateTime.MinValue.
	/// </summary>
	public static DateTime ToDateTime( string value ) {
		if( string.IsNullOrEmpty( value ) ) {
			return DateTime.MinValue;
		}
		DateTime d;
		if( value.Length == NUMBER_FORMAT.Length &&
			DateTime.TryParseExact( value, NUMBER_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out d ) ) {
			return d;
		}
		if( DateTime.TryParse( value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d ) ) {
			return d;
		}
		return DateTime.MinValue;
	}

	public static DateTime ToDateTime( long value ) {
		return ToDateTime( value.ToString() );
	}

	public static DateTime Parse( string value ) {
		return ToDateTime( value );
	}

	public static string Parse( DateTime value ) {
		return value.ToString( TEXT_FORMAT, CultureInfo.InvariantCulture );
	}

	public static long ToServerFormat( DateTime value ) {
		return long.Parse( value.ToString( NUMBER_FORMAT, CultureInfo.InvariantCulture ) );
	}

	public static long ToServerFormat( string value ) {
		return ToServerFormat( ToDateTime( value ) );
	}
}

using System;

public class gdDateTime
{
    public gdDateTime (string str)
    {
        this.ParseExact( str );
    }

    public bool Enable { get; private set; }
    public DateTime DT { get; private set; }

    public bool ParseExact( string str )
    {
        DateTime result = default(DateTime);
        // TryParseExact checks the string is a date in the exact format.
        this.Enable = DateTime.TryParseExact(str, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out result);
        if (!this.Enable)
        {
            this.DT = result;
        }
        else
        {
            // The string has already matched the exact format here.
            this.DT = DateTime.ParseExact (str, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None);
        }

        return this.Enable;
    }
}

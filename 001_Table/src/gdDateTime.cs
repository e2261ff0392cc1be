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
        // TryParse only checks the string is a date; the exact format is applied afterwards.
        this.Enable = DateTime.TryParse(str, out result);
        if (!this.Enable)
        {
            this.DT = result;
        }
        else
        {
            // ParseExact throws when the string is a valid date in another layout, such as one
            // without seconds.
            this.DT = DateTime.ParseExact (str, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None);
        }

        return this.Enable;
    }
}

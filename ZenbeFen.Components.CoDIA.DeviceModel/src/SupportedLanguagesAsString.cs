/*
 * Turns the semicolon-separated culture list into a comma-separated list of LCIDs using
 * CultureInfo; "en-US;de-DE" yields "1033,1031".
 */
using System;
using System.Collections;
using System.Globalization;

using ZenbeFen.CoDIA.DataTypes;

public class SupportedLanguagesAsString
{
    public override string ToString()
    {
        string[] strings = Configuration_DeviceModelBasis.SupportedLanguages.Split(';');
        ArrayList languageIds = new ArrayList();
        for (int i = 0; i < strings.Length; i++)
        {
            try
            {
                // zh-CHS is rewritten to zh-CN before the lookup.
                if (strings[i] == "zh-CHS")
                {
                    strings[i] = "zh-CN";
                }

                // es-ES adds the fixed id 1034 ahead of its own LCID, so it contributes two
                // entries.
                if (strings[i] == "es-ES")
                {
                    languageIds.Add(1034.ToString());
                }

                // Empty entries, such as one left by a trailing semicolon, are skipped.
                if (strings[i] != null && strings[i] != string.Empty)
                {
                    languageIds.Add(CultureInfo.CreateSpecificCulture(strings[i]).LCID.ToString());
                }
            }
            catch (Exception e)
            {
                // Any lookup failure becomes one exception that names the entry and keeps the
                // original exception as its inner exception.
                throw new Exception("Unknown language " + strings[i], e);
            }
        }

        return String.Join(",", ((string[])languageIds.ToArray(typeof(string))));
    }
}

/*
 * Holds fourteen static string-to-int dictionaries shared across the program; none has an
 * initializer, so each stays null until assigned, and lookups before assignment will throw.
 */
using System.Collections.Generic;
using System.Windows.Forms;

internal class ECGFieldsDictionarys
{
    /// <summary>
    /// Being static, each field is shared by all callers, so assigning a new dictionary replaces it
    /// for every reader.
    /// </summary>
    internal static Dictionary<string, int> FieldsMap1;

    internal static Dictionary<string, int> FieldsMap2;

    internal static Dictionary<string, int> FieldsMap3;

    internal static Dictionary<string, int> FieldsMap4;

    internal static Dictionary<string, int> FieldsMap5;

    internal static Dictionary<string, int> FieldsMap6;

    internal static Dictionary<string, int> FieldsMap7;

    internal static Dictionary<string, int> FieldsMap8;

    internal static Dictionary<string, int> FieldsMap9;

    internal static Dictionary<string, int> FieldsMap10;

    internal static Dictionary<string, int> FieldsMap11;

    internal static Dictionary<string, int> FieldsMap12;

    internal static Dictionary<string, int> FieldsMap13;

    internal static Dictionary<string, int> FieldsMap14;
}

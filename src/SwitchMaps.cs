/*
 * Keeps a shared string-to-integer map in a static field, null until assigned.
 */
using System.Collections.Generic;

class SwitchMaps
{
    internal static Dictionary<string, int> stringSwitchMap;
}

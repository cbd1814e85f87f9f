/*
 * Parses a warehouse file exactly like a character inventory and returns its hit count. Each hit
 * is tagged "(warehouse)", e.g. "aldric (warehouse)", so warehouses and characters share the
 * collector yet stay apart.
 */
using System.Collections;
using System.Collections.Generic;

namespace Quadaro
{
    internal static class Warehouse
    {
        public static int Parse(string Warehouse, string Content, ref Dictionary<string, ArrayList> Collector)
        {
            return Inventory.Parse(Warehouse + " (warehouse)", Content, ref Collector);
        }
    }
}

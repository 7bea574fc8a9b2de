/*
 * Holds the XML attribute name constant ID, whose value matches its name.
 */
namespace Przyrosty
{
    class TXMLATR
    {
        public const string ID = "ID";
    }
}

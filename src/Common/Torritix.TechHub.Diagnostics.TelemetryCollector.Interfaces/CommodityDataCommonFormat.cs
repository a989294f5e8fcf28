/*
 * An empty class with no members; instances carry no data.
 */
namespace Torritix.TechHub.Common
{
    public class CommodityDataCommonFormat
    {
    }
}

/*
 * An empty class with no members, no properties and no indexer.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.travel
{
public class HotelManage {
    }

}

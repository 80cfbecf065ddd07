/*
 * An empty DesignItemBase subtype with only a parameterless constructor.
 */
namespace DesignCore.Other
{
    public class Select:DesignItemBase
    {
        public Select()
        {
            
        }
    }
}

/*
 * Declares an empty internal class with no members or behavior.
 */
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    class EnableDeadGWDetectStrategy
    {
        
    }
}

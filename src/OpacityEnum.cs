/*
 * Opacity levels as alpha values out of 255, each labelled with its percentage.
 */
using System.ComponentModel;

namespace CoatOfArmsCore
{
    public enum OpacityEnum
    {
        [Description("100%")]
        Solid          = 255,

        /// <summary>
        /// 0.75 × 255 = 191.25, which the cast truncates to 191.
        /// </summary>
        [Description("75%")]
        Solid75       = (int) (0.75 * Solid),

        [Description("50%")]
        Solid50        = (int) (0.50 * Solid),

        [Description("25%")]
        Solid25        = 64,

        [Description("10%")]
        Solid10        = (int) (0.10 * Solid)
    }
}

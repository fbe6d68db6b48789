/*
 * A single bold 8.25 Tahoma font, created once and shared, so callers should not dispose it.
 */
using System.Drawing;

namespace Facilities.classes
{
    /// <summary>As fontes das telas.</summary>
    public static class Fontes
    {
        public static Font Bold { get; } = new Font("Tahoma", 8.25F, FontStyle.Bold);
    }
}

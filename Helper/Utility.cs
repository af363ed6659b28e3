/*
 * Produces random colors and random child positions from one shared random generator, so both
 * helpers draw from the same sequence.
 */
using System;

namespace Helper
{
    public class Utility
    {
        static Random rand=new Random();
        /// <summary>
        /// 获取一个随机颜色
        /// </summary>
        /// <returns>随机颜色</returns>
        public static System.Drawing.Color GetRandomColor()
        {
            // Next(256) returns 0 to 255 for each of red, green and blue, with alpha left opaque.
            return System.Drawing.Color.FromArgb(rand.Next(256),rand.Next(256),rand.Next(256));
        }

        /// <summary>
        /// 获取控件在父控件内的随机坐标
        /// </summary>
        /// <param name="parentSize">父控件大小</param>
        /// <param name="childSize">子控件大小</param>
        /// <returns>子控件坐标</returns>
        public static System.Drawing.Point GetRandomLocationInParent(System.Drawing.Size parentSize,System.Drawing.Size childSize)
        {
            var maxWidth = parentSize.Width - childSize.Width;
            var maxHeight = parentSize.Height - childSize.Height;
            // Next excludes its bound, so with parent width 100 and child width 30, x ranges 0 to
            // 69 and the child stays inside. A zero gap gives 0, and a negative gap throws
            // ArgumentOutOfRangeException.
            var randomX = rand.Next(maxWidth);
            var randomY = rand.Next(maxHeight);
            return new System.Drawing.Point(randomX, randomY);
        }
    }
}

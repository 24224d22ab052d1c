/*
 * Models a screen resolution as integer width and height, built from a "W*H" string, from two
 * numeric strings or from two ints. The single-string constructor and the implicit conversion from
 * string share one parse, and ToString writes the same "W*H" shape back, so the text round-trips.
 * Equality and hashing use both dimensions. Parse failures surface as a plain Exception with a
 * fixed message.
 */
using System;
using System.Drawing;

namespace CustomEntity
{
    /// <summary>
    /// 分辨率类
    /// </summary>
    [Serializable]
    public class Resolution
    {
        #region 构造函数
        /// <summary>
        /// 初始化类Resolution的新实例
        /// </summary>
        public Resolution()
        {

        }
        /// <summary>
        /// 使用分辨率参数初始化类Resolution的新实例
        /// </summary>
        /// <param name="resolution">如1024*768的分辨率</param>
        public Resolution(string resolution)
        {
            // Splits on '*' and reads only the first two parts, so "1024*768" gives 1024 by 768
            // and any extra parts are ignored; a null string, a missing height or a non-numeric
            // part all end in the catch, where the original exception is dropped.
            try { 
                var dpis = resolution.Split(new char[] { '*' });
                this.Width = Convert.ToInt32(dpis[0]);
                this.Height = Convert.ToInt32(dpis[1]);
            }
            catch
            {
                throw new Exception("分辨率格式错误，无法解析");
            }
        }
        /// <summary>
        /// 用宽和高初始化分辨率类
        /// </summary>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <exception cref="Exception">格式错误，无法解析</exception>
        public Resolution(string width,string height)
        {
            // Convert.ToInt32 turns a null string into 0, so a null argument gives a zero
            // dimension rather than an error; only non-numeric or out-of-range text throws.
            try
            {
                this.Width = Convert.ToInt32(width);
                this.Height = Convert.ToInt32(height);
            }
            catch
            {
                throw new Exception("分辨率格式错误，无法解析");
            }
        }
        /// <summary>
        /// 用宽和高初始化分辨率类
        /// </summary>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        public Resolution(int width,int height)
        {
            this.Width = width;
            this.Height = height;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 宽
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// 尺寸
        /// </summary>
        public Size Size {
            get {
                // A new Size is built on each read, so it always matches the current Width and
                // Height.
                return new Size(this.Width, this.Height);
            }
        }
        #endregion

        #region 运算符重载
        /// <summary>
        /// 隐式类型转换函数
        /// </summary>
        /// <param name="resolution">一个字符串表示</param>
        /// <returns></returns>
        public static implicit operator Resolution(string resolution)
        {
            // Lets a "W*H" string be assigned directly; a malformed string throws at the
            // assignment.
            return new Resolution(resolution);
        }
        /// <summary>
        /// 显式类型转换函数
        /// </summary>
        /// <param name="resolution">分辨率对象</param>
        /// <returns></returns>
        public static explicit operator string(Resolution resolution)
        {
            return resolution.ToString();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>One String representations of current resolution</returns>
        public override string ToString()
        {
            // Writes the same "W*H" text that the string constructor parses, for example 1024*768.
            return (this.Width + "*" + this.Height);
        }
        public override bool Equals(object obj)
        {
            if (obj is Resolution)
            {
                var r = obj as Resolution;
                // A subclass instance with the same dimensions also compares equal.
                return this.Height == r.Height && this.Width == r.Width;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Scaling Width by 397 before the XOR keeps swapped sizes apart: 1024*768 hashes to
            // 406528 ^ 768 = 407296, while 768*1024 gives 304896 ^ 1024 = 304128.
            return (this.Width * 397) ^ this.Height;
        }
        #endregion
    }

}

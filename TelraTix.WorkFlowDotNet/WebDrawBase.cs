/*
 * Builds a VML drawing of a flow diagram as one growing markup string. The constructor seeds a
 * StringBuilder with the VML namespace declaration. Each Draw method appends a fragment built by a
 * matching GetVml helper, and GetVml returns everything appended so far. Calls can continue after
 * GetVml, because the builder is never cleared. MyPoint carries pixel coordinates, and its value
 * equality lets line drawing skip zero-length segments.
 */
using System;
using System.Text;
using System.Drawing;
using System.Web;

namespace TelraTix.WorkFlowDotNet
{
    /// <summary>
    /// Coordinates are written straight into VML as "px" values, so X and Y are pixel offsets on
    /// the canvas.
    /// </summary>
    public struct MyPoint
    {
        public double X;
        public double Y;

        public MyPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;
            MyPoint other = (MyPoint)obj;
            return other.X == X && other.Y == Y;
        }

        /// <summary>
        /// Convert.ToInt32 rounds each coordinate to the nearest integer and throws
        /// OverflowException for NaN or values outside the int range, so hashing such a point
        /// fails.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^
                Convert.ToInt32(X) ^
                Convert.ToInt32(Y);
        }

        public override string ToString()
        {
            return "X=" + X + ",Y=" + Y;
        }


        /// <summary>
        /// Exact double comparison: two points are equal only when both coordinates match
        /// bit-for-value, and a NaN coordinate never compares equal.
        /// </summary>
        public static bool operator ==(MyPoint x, MyPoint y)
        {
            return x.X == y.X && x.Y == y.Y;
        }
        public static bool operator !=(MyPoint x, MyPoint y)
        {
            return !(x == y);
        }
    }

    /// <summary>
    /// 用于绘制流程的Vml
    /// </summary>
    public class WebDrawBase
    {
        /// <summary>
        /// Prepended once, in the constructor, so every VML string returned by GetVml starts with
        /// this declaration.
        /// </summary>
        public const string VMLConst = "<?xml:namespace prefix=v />";

        /// <summary>
        /// 画布大小
        /// </summary>
        double _Width;
        double _Height;

        /// <summary>
        /// 画布大小
        /// </summary>
        public double Width
        {
            set { _Width = value; }
            get { return _Width; }
        }
        /// <summary>
        /// 画布大小
        /// </summary>
        public double Height
        {
            set { _Height = value; }
            get { return _Height; }
        }

        /// <summary>
        /// 待生成的VML数据
        /// </summary>
        protected StringBuilder m_OutVml;

        /// <summary>
        /// 箭头长度
        /// </summary>
        double _ArrowLen = 20;
        /// <summary>
        /// Angle in radians (18 degrees) between the shaft, seen from the midpoint back toward the
        /// start, and each arrow stroke; GetArrowTowShortLien uses it in the law of cosines.
        /// </summary>
        double _alfa = 0.3141592653589793;

        /// <summary>
        /// Width and Height are only stored here; none of the output built in this class uses them.
        /// </summary>
        public WebDrawBase(double width, double height)
        {
            this._Width = width;
            this._Height = height;

            m_OutVml = new StringBuilder();
            m_OutVml.Append(VMLConst);

        }

        /// <summary>
        /// 画线
        /// </summary>
        /// <param name="pStart"></param>
        /// <param name="pEnd"></param>
        public virtual void DrawLine(MyPoint pStart, MyPoint pEnd, string lineID)
        {
            // A zero-length line (start equal to end) appends nothing.
            if (pStart == pEnd) return;
            m_OutVml.Append(GetVmlLine(pStart, pEnd, lineID));
        }

        /// <summary>
        /// 画带箭头的直线
        /// </summary>
        /// <param name="pStart"></param>
        /// <param name="pEnd"></param>
        public virtual void DrawArrowLine(MyPoint pStart, MyPoint pEnd, string lineID)
        {
            if (pStart == pEnd) return;
            m_OutVml.Append(GetVmlLine(pStart, pEnd, lineID));

            // 箭头部分，生成两条比较短的直线
            // 用PStart 和 PEnd 的中点向 pStart 引出的两个向量

            MyPoint p1 = new MyPoint(0, 0);
            MyPoint p2 = new MyPoint(0, 0);

            // p1 and p2 keep their (0,0) values only if start equals end, and that case has
            // already returned above.
            GetArrowTowShortLien(pStart, pEnd, ref p1, ref p2);
            // The arrowhead sits at the midpoint of the line, not at its end, with both strokes
            // pointing back toward pStart.
            MyPoint mid = new MyPoint((pEnd.X + pStart.X) / 2, (pEnd.Y + pStart.Y) / 2);

            m_OutVml.Append(GetVmlLine(mid, p1, null));
            m_OutVml.Append(GetVmlLine(mid, p2, null));
        }


        /// <summary>
        /// 得到一条线的Vml
        /// </summary>
        /// <param name="pStart"></param>
        /// <returns></returns>
        protected virtual string GetVmlLine(MyPoint pStart, MyPoint pEnd, string lineID)
        {
            // The id attribute is emitted only for a non-empty lineID; lines without one, like the
            // arrowhead strokes, cannot be addressed by id.
            if ((lineID == null) || lineID.Length == 0)
                return "<v:line from=\"" + pStart.X + "px," + pStart.Y +
                    "px\" to=\"" + pEnd.X + "px," +
                    pEnd.Y + "px\" strokecolor=\"black\" strokeweight=\"1pt\"> </v:line>\n";
            else
                return "<v:line id=\"" + HttpUtility.HtmlAttributeEncode(lineID) + "\" from=\"" + pStart.X + "px," + pStart.Y +
                    "px\" to=\"" + pEnd.X + "px," +
                    pEnd.Y + "px\" strokecolor=\"black\" strokeweight=\"1pt\"> </v:line>\n";

        }


        /// <summary>
        /// 得到一条线的Vml
        /// </summary>
        /// <param name="pStart"></param>
        /// <returns></returns>
        protected virtual string GetVmlLine(MyPoint pStart, MyPoint pEnd, string lineID, Color color)
        {
            if ((lineID == null) || lineID.Length == 0)
                return "<v:line from=\"" + pStart.X + "px," + pStart.Y +
                    "px\" to=\"" + pEnd.X + "px," +
                    pEnd.Y + "px\" strokecolor=\"#" + GetRGBColor(color) + "\" strokeweight=\"1pt\"> </v:line>\n";
            else
                return "<v:line id=\"" + HttpUtility.HtmlAttributeEncode(lineID) + "\" from=\"" + pStart.X + "px," + pStart.Y +
                    "px\" to=\"" + pEnd.X + "px," +
                    pEnd.Y + "px\" strokecolor=\"#" + GetRGBColor(color) + "\" strokeweight=\"1pt\"> </v:line>\n";
        }

        /// <summary>
        /// 得到椭圆的vml
        /// </summary>
        /// <param name="p"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        protected virtual string GetVmlOval(MyPoint p, double width, double height, string id,
            System.Drawing.Color fillcolor, System.Drawing.Color Strokecolor)
        {
            string str;
            str = "<v:oval style=\"POSITION:absolute;LEFT:" + p.X +
                "px;TOP:" + p.Y + "px;HEIGHT:" + height + "px;WIDTH:" + width +
                 "px;\" fillcolor=\"#" + GetRGBColor(fillcolor);

            // The id attribute is spliced in before the closing quote of fillcolor; the quote that
            // starts each following segment closes whichever attribute came before it.
            if (!string.IsNullOrEmpty(id))
            {
                str = str + "\" id=\"" + HttpUtility.HtmlAttributeEncode(id);
            }

            str = str + "\" strokecolor=\"#" + GetRGBColor(Strokecolor) + "\" strokeweight=\"1pt\"></v:oval>";
            return str;
        }

        /// <summary>
        /// 得到图片的vml
        /// </summary>
        /// <param name="p"></param>
        /// <param name="url"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        protected virtual string GetVmlImage(MyPoint p, string url, string id)
        {

            // The id always gets the "img" prefix, so images never share an id with a text span
            // drawn under the same name. Images have a fixed 50x40 px size.
            id = "img" + id;

            return "<v:Image id=\"" + HttpUtility.HtmlAttributeEncode(id) + "\" style=\""
                        + "width:50px;height:40px;POSITION:absolute;"
                        + "LEFT:" + p.X + "px;TOP:" + p.Y + "px;\" src=\"" + HttpUtility.HtmlAttributeEncode(url)
                        + "\" ></v:Image>";

        }

        /// <summary>
        /// 得到一个字符串的Vml
        /// </summary>
        /// <param name="val"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        protected virtual string GetVmlString(MyPoint p, string val, string ID)
        {
            // The ID and the text are both HTML-encoded, so markup characters in a node name show
            // up as literal text.
            return "<SPAN id=\"" + HttpUtility.HtmlAttributeEncode(ID)
                    + "\" style=\"COLOR:#000000;POSITION:absolute;LEFT:"
                    + p.X + "px;TOP:" + p.Y + "px\">" + HttpUtility.HtmlEncode(val) + "</SPAN>";
        }

        /// <summary>
        /// 得到一个字符串的Vml
        /// </summary>
        /// <param name="val"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        protected virtual string GetVmlString(MyPoint p, string val, string ID, Color color)
        {
            return "<SPAN id=\"" + HttpUtility.HtmlAttributeEncode(ID)
                    + "\" style=\"COLOR:#" + GetRGBColor(color) + ";POSITION:absolute;LEFT:"
                    + p.X + "px;TOP:" + p.Y + "px\">" + HttpUtility.HtmlEncode(val) + "</SPAN>";
        }

        /// <summary>
        /// 生成Vml
        /// </summary>
        /// <returns></returns>
        public virtual string GetVml()
        {
            // Returns the accumulated markup without clearing it, so later Draw calls add to the
            // same output.
            return this.m_OutVml.ToString();
        }

        /// <summary>
        /// 得到颜色的RGB Code
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        private string GetRGBColor(Color color)
        {
            // ToArgb packs the color as AARRGGBB, and dropping the first two hex digits removes
            // alpha; e.g. Color.Red gives "FFFF0000" and then "FF0000". This needs eight hex
            // digits, which only happens when alpha is 0x10 or more, as with any opaque color.
            return color.ToArgb().ToString("X").Substring(2);
        }

        /// <summary>
        /// 得到箭头上两条较短直线
        /// </summary>
        /// <param name="pStart"></param>
        /// <param name="pEnd"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        private void GetArrowTowShortLien(MyPoint pStart, MyPoint pEnd, ref MyPoint p1, ref MyPoint p2)
        {
            // Uses the triangle start–midpoint–stroke tip: two sides are known (half the line and
            // the arrow length) and so is the angle between them at the midpoint.
            if (pStart == pEnd) return;

            // 先计算出长度
            double len = Math.Sqrt((pEnd.X - pStart.X) * (pEnd.X - pStart.X)
                            + (pEnd.Y - pStart.Y) * (pEnd.Y - pStart.Y));

            // 先计算出原始直线相对水平线的角度
            double beta = 0;
            // Asin alone only covers -90 to 90 degrees, so a line pointing left is reflected with
            // PI minus that value to get the true direction beta.
            if (pEnd.X >= pStart.X)
            {
                beta = Math.Asin((pEnd.Y - pStart.Y) / len);
            }
            else
            {
                beta = Math.PI - Math.Asin((pEnd.Y - pStart.Y) / len);
            }

            double ll = len / 2;
            // Law of cosines gives a, the distance from pStart to each stroke tip.
            double a = Math.Sqrt(ll * ll + _ArrowLen * _ArrowLen - 2 * ll * _ArrowLen * Math.Cos(_alfa));
            // gama is the angle at pStart between the shaft and the line to a tip, again from the
            // law of cosines.
            double gama = Math.Acos((ll * ll + a * a - _ArrowLen * _ArrowLen) / (2 * ll * a));

            // Example: start (0,0), end (100,0) gives beta 0, ll 50, a about 31.6 and gama about
            // 0.197. That puts the tips near (31.0,-6.2) and (31.0,6.2), each about 20 px from the
            // midpoint (50,0).
            double x1 = (a * Math.Cos(beta - gama)) + pStart.X;
            double y1 = (a * Math.Sin(beta - gama)) + pStart.Y;
            double x2 = (a * Math.Cos(beta + gama)) + pStart.X;
            double y2 = (a * Math.Sin(beta + gama)) + pStart.Y;

            p1 = new MyPoint(x1, y1);
            p2 = new MyPoint(x2, y2);
        }

        /// <summary>
        /// 绘制文字
        /// </summary>
        /// <param name="strData">文字内容</param>
        /// <param name="p"></param>
        public virtual void DrawString(string strData, MyPoint p, string ID)
        {
            // Text is positioned absolutely, with its top-left corner at p.
            this.m_OutVml.Append(GetVmlString(p, strData, ID));
        }

        /// <summary>
        /// 绘制图片文件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="p"></param>
        public virtual void DrawImage(string url, MyPoint p, string id)
        {
            // p is the top-left corner of the image.
            m_OutVml.Append(GetVmlImage(p, url, id));
        }

    }
}

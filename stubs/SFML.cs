// Stand-in for SFML.Net (SFML.Graphics, SFML.System, SFML.Window), which is not available here.
// RenderWindow draws the shapes into a back buffer with System.Drawing and shows it as the background of the control whose handle it gets.
using System;
using System.Windows.Forms;
using Gdi = System.Drawing;

namespace SFML.System
{
    public struct Vector2f
    {
        public float X;
        public float Y;

        public Vector2f(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    public struct Vector2u
    {
        public uint X;
        public uint Y;

        public static explicit operator Vector2f(Vector2u v)
        {
            return new Vector2f(v.X, v.Y);
        }
    }
}

namespace SFML.Window
{
    public struct ContextSettings
    {
        public uint AntialiasingLevel;
    }
}

namespace SFML.Graphics
{
    using SFML.System;
    using SFML.Window;

    /// <summary>
    /// This stub's Color has no alpha, so every fill is opaque; SFML.Net's Color has an A field,
    /// which its three-argument constructor sets to 255.
    /// </summary>
    public struct Color
    {
        public byte R;
        public byte G;
        public byte B;

        public Color(byte red, byte green, byte blue)
        {
            R = red;
            G = green;
            B = blue;
        }
    }

    public abstract class Drawable
    {
        internal abstract void Draw(Gdi.Graphics g);
    }

    public class RectangleShape : Drawable
    {
        public Vector2f Size { get; set; }
        public Vector2f Position { get; set; }
        public float Rotation { get; set; }
        public Color FillColor { get; set; }

        internal override void Draw(Gdi.Graphics g)
        {
            g.TranslateTransform(Position.X, Position.Y);
            g.RotateTransform(Rotation);
            using (var brush = new Gdi.SolidBrush(Gdi.Color.FromArgb(FillColor.R, FillColor.G, FillColor.B)))
            {
                g.FillRectangle(brush, 0, 0, Size.X, Size.Y);
            }
            g.ResetTransform();
        }
    }

    public class RenderWindow
    {
        readonly Control control;
        readonly Gdi.Bitmap buffer;
        readonly Gdi.Graphics canvas;

        public RenderWindow(IntPtr handle, ContextSettings settings)
        {
            control = Control.FromHandle(handle);
            buffer = new Gdi.Bitmap(Math.Max(1, control.ClientSize.Width), Math.Max(1, control.ClientSize.Height));
            canvas = Gdi.Graphics.FromImage(buffer);
            // Any level turns on GDI+ edge smoothing, whereas SFML requests that many
            // multisampling samples from the graphics context.
            if (settings.AntialiasingLevel > 0)
            {
                canvas.SmoothingMode = Gdi.Drawing2D.SmoothingMode.AntiAlias;
            }
        }

        public Vector2u Size
        {
            get { return new Vector2u { X = (uint)control.ClientSize.Width, Y = (uint)control.ClientSize.Height }; }
        }

        public void Draw(Drawable drawable)
        {
            drawable.Draw(canvas);
        }

        // Shows the frame and keeps it on the control (as the window keeps its last frame) until the next one.
        public void Display()
        {
            Gdi.Image shown = control.BackgroundImage;
            control.BackgroundImage = (Gdi.Image)buffer.Clone();
            if (shown != null)
            {
                shown.Dispose();
            }
        }

        public void Close()
        {
            canvas.Dispose();
            buffer.Dispose();
        }
    }
}

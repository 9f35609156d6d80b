using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

// This control class changes the normal winforms user control object into one with a transparent background
// image allowing any arbitrarily shaped art to appear to float on the Winform.
//
// Supports an AlphaMultiplier that enables the image to be faded on screen.
namespace IxveFen {
public class ATransparentPicture : Control
{
    readonly Timer refresher;

    Image _image;
    float fAlphaMultiplier = 1.0f;

    public ATransparentPicture()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        BackColor = Color.Transparent;

        // One-shot timer that forces a repaint shortly after the control is created.
        refresher = new Timer();
        refresher.Tick += TimerOnTick;
        // The 50 ms delay lets the parent finish its first paint before this control redraws over
        // it; the tick handler stops the timer, so it fires once.
        refresher.Interval = 50;
        refresher.Enabled = true;
        refresher.Start();
    }

    // Marks the window as transparent so that whatever lies beneath it shows through.
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // Without this extended style the parent would not paint beneath the control first,
            // and the unpainted background would show stale pixels instead of the form.
            cp.ExStyle |= 0x00000020; /* WS_EX_TRANSPARENT */
            return cp;
        }
    }

    // When moved, forces the controller to repaint himself so that background colors are overridden
    // by the foreground image drawing.
    protected override void OnMove(EventArgs e)
    {
        // Invalidate alone would not make the parent repaint the uncovered area; recreating the
        // handle does, so the image never leaves a trail when moved.
        RecreateHandle();
        base.OnMove(e);
    }

    // Our theory of operation is that the picturebox simply blits its own image if any,
    // and the underlying Winforms window does the rest of the painting because this class
    // does not attempt to do any other drawing.
    //
    // This allows the original background image of the page, even when the picturebox is
    // optionally moved around.
    protected override void OnPaint(PaintEventArgs e)
    {
        // draws the image.
        if (_image != null)
        {
            // Create a transform matrix & attributes to change the alpha channel of the image.
            ColorMatrix matrix = new ColorMatrix();
            // Matrix33 scales the alpha channel, so 0.5 draws every pixel at half its own opacity
            // and 1.0 leaves the image unchanged.
            matrix.Matrix33 = fAlphaMultiplier;
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            // fade.
            e.Graphics.DrawImage(
                _image,
                new Rectangle(0, 0, _image.Width, _image.Height),
                0, 0, _image.Width, _image.Height,
                GraphicsUnit.Pixel,
                attributes);
            attributes.Dispose();
        }
    }

    // The background is deliberately not painted so that the content beneath the control
    // stays visible.
    protected override void OnPaintBackground(PaintEventArgs e)
    {
    }

    public void Redraw()
    {
        RecreateHandle();
    }

    void TimerOnTick(object source, EventArgs e)
    {
        // redraw the image.
        RecreateHandle();
        // Stopping here turns the repeating timer into a one-shot.
        refresher.Stop();
    }


    public Image Image
    {
        get
        {
            return _image;
        }
        set
        {
            _image = value;

            // size the control to the new image, then redraw it.
            if (_image!=null) { 
                // Setting Size goes through SetBoundsCore, which also forces the image size unless
                // DisableAutoSize is set.
                this.Size = _image.Size;
            }            
            // The handle is recreated even when the image is null, so clearing the image erases
            // the old one from the screen.
            RecreateHandle();
        }
    }

    // Called when a control wants to be resized on screen.
    // This lets this image artwork guide the sizing of the control so that it is exactly sized to
    // match its contents.
    protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
    {
        // When auto-size is on, any width or height asked for by the designer or layout is ignored
        // in favour of the image's own size.
        if (_image != null && !DisableAutoSize) {
            base.SetBoundsCore(x, y, _image.Width, _image.Height, specified);
        } else {
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    // By default the image artwork will automatically cause the control to be resized to its preferred
    // size.  But, some controls, such as buttons with separate up and down artwork of different sizes,
    // need to be excluded from this sizing; otherwise the button would appear to shrink and grow when
    // it is pressed.
    public bool DisableAutoSize { get; set; }

    // Alpha controls how indensely the picture is rendered.  0.5 makes the image render at half intensity leaving
    // big "holes" in the image where the contents of the form below would be very visible.  1.0 makes the image
    // fully dense, totally opaque.  It will have a crisp sharp border dividing the image from the background
    // picture.
    public float AlphaMultiplier {
        get {
            return fAlphaMultiplier;
        }

        set {
            fAlphaMultiplier = value;

            // Forces the parent to repaint so that the new alpha takes effect.
            if (Parent != null) {
                // The parent is invalidated with its children, because with a transparent window
                // only a parent repaint clears the old blend, and this control then draws again.
                Parent.Invalidate(true);
            }
        }
    }
}
}

/*
 * Lays out and paints a message panel: text drawn in a measured rectangle, an optional icon, and
 * either the single designer Ok button or a row of buttons built from MessageDialogButtons flags.
 * The flag constructor creates buttons in a fixed order (Yes, No, OK, Continue, Cancel) and tags
 * each with the DialogResult that btn_Click passes to ButtonCallback. SetSize must run after
 * Message and Font are set and before painting. It fills _width and _ht, which OnPaint uses as the
 * text rectangle, and positions the buttons. It returns the needed outer size to the caller
 * instead of resizing the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public partial class MessageContent : UserControl
    {

    #region Constants

      /// <summary>
      /// labelX is the text's left edge and also the left margin added to the width in SetSize;
      /// labelY is the text's top.
      /// </summary>
      private const int labelX = 50;
      private const int labelY = 10;
      /// <summary>
      /// Every generated button is buttonWidth by buttonHeight with buttonSpacing between
      /// neighbours; SetSize centres the row using these same numbers.
      /// </summary>
      private const int buttonWidth = 120;
      private const int buttonSpacing = 14;
      private const int buttonHeight = 30;

    #endregion

    #region Private Data

      /// <summary>
      /// _sf is used both to measure and to draw, so the text wraps the same way in both; it is
      /// disposed with the control.
      /// </summary>
      private StringFormat _sf;
      private Color _color;
      private SolidBrush _brush;
      /// <summary>
      /// _width and _ht are set only by SetSize and give the text rectangle OnPaint draws into.
      /// </summary>
      private int _width;
      private int _ht;
      /// <summary>
      /// True only for the flag constructor; it decides whether SetSize lays out _buttons or
      /// centres uiButton1.
      /// </summary>
      private bool _dynamicButtons;
      /// <summary>
      /// Width of the button row including the outer spacing, used by SetSize as a lower bound on
      /// the text width.
      /// </summary>
      private int _totalButtonWidth;
      private List<UIButton> _buttons;
      /// <summary>
      /// Stays null unless a created button matches the focus flags.
      /// </summary>
      private UIButton _focusedBtn;
      
    #endregion

    #region Construction
     public MessageContent()
      {
        InitializeComponent();
        _sf = new StringFormat();
        _sf.Alignment = StringAlignment.Near;
        _dynamicButtons = false;
        // These defaults bound the measured text width: it wraps at 600 pixels and is widened to
        // at least 300.
        MaximumWidth = 600;
        MinimumWidth = 300;
        _focusedBtn = null;
      }

     public MessageContent(MessageDialogButtons buttons, MessageDialogButtons focusedBtn) : this()
     {
       _dynamicButtons = true;
       // The designer button is hidden and disabled so only the generated buttons show and take
       // input.
       uiButton1.Visible = uiButton1.Enabled = false;
       _buttons = new List<UIButton>();
       int offset = buttonSpacing;
       // Starting y: with the designer height of 102 this is 102 - 30 - 10 = 62; SetSize later
       // moves every button.
       int ht = (Height - buttonHeight - labelY);

       UIButton uibtn;

       if ((buttons & MessageDialogButtons.Yes) != 0)
       {
         uibtn = new UIButton();
         uibtn.AutoSize = false;
         uibtn.StringTag = "ButtonYes";
         uibtn.Location = new Point(offset, ht );
         uibtn.Size = new Size(buttonWidth, buttonHeight);
         uibtn.Tag = DialogResult.Yes;
         uibtn.Click += new System.EventHandler(this.btn_Click);
         Controls.Add(uibtn);
         _buttons.Add(uibtn);

         // Only the first created button whose flag is also in focusedBtn is chosen, so when
         // several focus flags are set the earliest in Yes, No, OK, Continue, Cancel order wins.
         if (_focusedBtn == null && (focusedBtn & MessageDialogButtons.Yes) != 0) _focusedBtn = uibtn;
         // Each button advances offset by 134 pixels (120 + 14).
         offset += buttonWidth + buttonSpacing;
       }

       if ((buttons & MessageDialogButtons.No) != 0)
       {
         uibtn = new UIButton();
         uibtn.AutoSize = false;
         uibtn.StringTag = "ButtonNo";
         uibtn.Location = new Point(offset, ht );
         uibtn.Size = new Size(buttonWidth, buttonHeight);
         uibtn.Tag = DialogResult.No;
         uibtn.Click += new System.EventHandler(this.btn_Click);
         Controls.Add(uibtn);
         _buttons.Add(uibtn);
         if (_focusedBtn == null && (focusedBtn & MessageDialogButtons.No) != 0) _focusedBtn = uibtn;
         offset += buttonWidth + buttonSpacing;
       }

       if ((buttons & MessageDialogButtons.OK) != 0)
       {
         uibtn = new UIButton();
         uibtn.AutoSize = false;
         uibtn.StringTag = "ButtonOK";
         uibtn.Location = new Point(offset, ht );
         uibtn.Size = new Size(buttonWidth, buttonHeight);
         uibtn.Tag = DialogResult.OK;
         uibtn.Click += new System.EventHandler(this.btn_Click);
         Controls.Add(uibtn);
         _buttons.Add(uibtn);
         if (_focusedBtn == null && (focusedBtn & MessageDialogButtons.OK) != 0) _focusedBtn = uibtn;
         offset += buttonWidth + buttonSpacing;
       }

       if ((buttons & MessageDialogButtons.Continue) != 0)
       {
         uibtn = new UIButton();
         uibtn.AutoSize = false;
         uibtn.StringTag = "ButtonContinue";
         uibtn.Location = new Point(offset, ht );
         uibtn.Size = new Size(buttonWidth, buttonHeight);
         // Continue reports DialogResult.Ignore to the callback.
         uibtn.Tag = DialogResult.Ignore;
         uibtn.Click += new System.EventHandler(this.btn_Click);
         Controls.Add(uibtn);
         _buttons.Add(uibtn);
         if (_focusedBtn==null && (focusedBtn & MessageDialogButtons.Continue) != 0) _focusedBtn = uibtn;
         offset += buttonWidth + buttonSpacing;
       }

       if ((buttons & MessageDialogButtons.Cancel) != 0)
       {
         uibtn = new UIButton();
         uibtn.AutoSize = false;
         uibtn.StringTag = "ButtonCancel";
         uibtn.Location = new Point(offset, ht );
         uibtn.Size = new Size(buttonWidth, buttonHeight);
         uibtn.Tag = DialogResult.Cancel;
         uibtn.Click += new System.EventHandler(this.btn_Click);
         Controls.Add(uibtn);
         _buttons.Add(uibtn);
         if (_focusedBtn == null && (focusedBtn & MessageDialogButtons.Cancel) != 0) _focusedBtn = uibtn;
         offset += buttonWidth + buttonSpacing;
       }

       // offset began at one spacing and each button added width plus spacing, so three buttons
       // give 14 + 3 * 134 = 416.
       _totalButtonWidth = offset;
     }


    #endregion

    #region Public Properties

     public int MaximumWidth { get; set; }

     public int MinimumWidth { get; set; }

     public string Message
     {
       get;
       set;
     }

     public Color TextColor
     {
       get
       {
         return _color;
       }
       set
       {
         _color = value;
         if (_brush != null) _brush.Dispose();
         _brush = new SolidBrush(_color);
       }
     }

     

     /// <summary>
     /// Called when a button is clicked on
     /// </summary>
     public ButtonHandler ButtonCallback { get; set; }

     /// <summary>
     /// Exposes the designer Ok button; with the flag constructor it is hidden and disabled.
     /// </summary>
     public Button Button1
     {
       get
       {
         return uiButton1;
       }
     }

    #endregion

     /// <summary>
     /// Does nothing when no button was chosen for focus, which includes the default constructor.
     /// </summary>
     public void SetButtonFocus()
     {
       if (_focusedBtn != null) _focusedBtn.Focus();
     }

     /// <summary>
     /// Sets the Icon to be displayed.
     /// </summary>
     /// <param name="icon">the icon to be used</param>
     public void SetIcon(Icon icon)
     {
       // The picture box takes the icon's own size.
       pictureBox1.Size = icon.Size;
       pictureBox1.Image = icon.ToBitmap();
     }

     /// <summary>
     /// Measures Message wrapped at MaximumWidth, then widens it to MinimumWidth and to the button
     /// row. For example, text measuring 250 by 40 with three buttons gives _width 416, _ht 60,
     /// rwidth 50 + 416 + 15 = 481 and rheight 45 + 60 = 105.
     /// </summary>
     public void SetSize(out int rwidth, out int rheight)
      {
        using (Graphics  g = CreateGraphics())
        {
          SizeF sz = g.MeasureString(Message, Font, MaximumWidth, _sf);

          _width = (int)(sz.Width);
          if (_width < MinimumWidth) _width = MinimumWidth;
          if (_dynamicButtons && _width < _totalButtonWidth) _width = _totalButtonWidth;
          _ht = (int)(sz.Height) + 20;
          rwidth = labelX + _width + 15;
          rheight = 45 + _ht;

          // Buttons sit 5 pixels above the bottom edge and are centred on half the returned width,
          // 240 in the example above.
          int buttonY = rheight-buttonHeight-5;
          int buttonX = rwidth/2;
          
          if (_dynamicButtons)
          {
            int middle = _buttons.Count/2;
            // With an odd count the middle button straddles the centre.
            if ((_buttons.Count & 1) != 0)  // odd
            {
              // buttons are nominally 120x30 with 14 pixels spacing, +/- 60 for half, Y value = 35
              _buttons[middle].Location = new Point(buttonX-buttonWidth/2, buttonY );
              
              // fill in to the left
              int j = 1;
              // Odd example with three buttons and centre 240: the middle button spans 180 to 300,
              // the left one starts at 180 - 134 = 46, and the right one starts at 240 + 60 + 14 =
              // 314.
              for (int i = middle-1; i >= 0; i--)
              {
                _buttons[i].Location = new Point(buttonX-buttonWidth/2 - j*(buttonWidth+buttonSpacing), buttonY );
                j++;
              }

              // fill to the right
              j = 0;
              for (int i = middle+1; i < _buttons.Count; i++)
              {
                _buttons[i].Location = new Point(buttonX+buttonWidth/2+buttonSpacing+j*(buttonWidth+buttonSpacing), buttonY );
                j++;
              }

            }
            else
            {
              // With an even count the centre falls in the middle of a gap. When there are no
              // buttons, nothing is placed.
              if (_buttons.Count > 0)
              {
                // fill in from the middle out
                int j = 0;
                // Even example with two buttons and centre 240: the left button spans 113 to 233
                // and the right one starts at 247, so the 14-pixel gap is centred.
                for (int i = middle - 1; i >= 0; i--)
                {
                  _buttons[i].Location = new Point(buttonX - buttonSpacing/2 - buttonWidth - j * (buttonWidth + buttonSpacing), buttonY);
                  j++;
                }

                // fill to the right
                j = 0;
                for (int i = middle; i < _buttons.Count; i++)
                {
                  _buttons[i].Location = new Point(buttonX + buttonSpacing/2 + j * (buttonWidth + buttonSpacing), buttonY);
                  j++;
                }
              }
            }
          }
          else
          {
            // Without generated buttons, only the designer button is centred.
            uiButton1.Location = new Point(buttonX - uiButton1.Width/2,buttonY);
          }
        }
      }

     /// <summary>
     /// Tag holds the DialogResult set when the button was created; with no callback the click has
     /// no effect here.
     /// </summary>
     private void btn_Click(object sender, EventArgs e)
     {
       if (ButtonCallback != null)
       {
         Button btn = (Button) sender;
         ButtonCallback((DialogResult)(btn.Tag));
       }
     }
     
    /// <summary>
    /// Method called to paint the control.
    /// Paints the text messages based on the configuration set.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPaint(PaintEventArgs e)
    {
      
      if (Text != null)
      {
        // Falls back to the default font, and to a black brush when TextColor was never set.
        Font f = Font;
        if (f == null) f = SystemFonts.DefaultFont;
        Brush b = _brush;
        if (b == null) b = Brushes.Black;
        
        RectangleF msg = new RectangleF(labelX,labelY,_width,_ht);
        // Message is drawn in the rectangle SetSize computed, wrapping within _width.
        e.Graphics.DrawString(Message,f,b, msg, _sf);
        
        
        }

    }

    private void uiButton1_Click(object sender, EventArgs e)
    {
      if (ButtonCallback != null)
      {
        // Reports OK to the callback regardless of the button's DialogResult property, which the
        // designer sets to Cancel.
        ButtonCallback(DialogResult.OK);
      }
        }

    #region Delegates

    /// <summary>
    /// Receives the DialogResult of the clicked button.
    /// </summary>
    public delegate void  ButtonHandler(DialogResult result);

       #endregion
    }
}

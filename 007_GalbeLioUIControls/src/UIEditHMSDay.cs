/*
 * Edits a time value held as milliseconds, shown as a 1-based day plus hours, minutes and seconds
 * in four text boxes. SetTime splits the value into the boxes and remembers it as OriginalValue.
 * GetTime rebuilds milliseconds and returns null if any box fails to parse. Leave handlers clamp
 * each box to the same limits GetTime applies, and right-clicks on the control are reported
 * through ContextMenuCallback in screen coordinates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
  public partial class UIEditHMSDay : UIUserControl
  {
    public delegate void ContextMenuHandler(Point loc);

    /// <summary>
    /// Milliseconds per unit; a day is 86,400,000, which fits in int.
    /// </summary>
    private const int _msInOneSecond = 1000;
    private const int _msInOneMinute = 60 * _msInOneSecond;
    private const int _msInOneHour = 60 * _msInOneMinute;
    private const int _msInADay = 24 * _msInOneHour;

    /// <summary>
    /// The value last given to SetTime; edits in the boxes do not change it.
    /// </summary>
    protected int? _originalValue;

    /// <summary>
    /// Null with the parameterless constructor, in which case SetTime applies no override styling.
    /// </summary>
    protected UIConfig _uiCfg;

    public UIEditHMSDay()
    {
      InitializeComponent();
      MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIEditHMSDay_MouseUp);
    }

    public UIEditHMSDay(UIConfig uiCfg) : this()
    {
      _uiCfg = uiCfg;
    }

    private void UIEditHMSDay_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right && ContextMenuCallback != null)
      {
        // Converted to screen coordinates so the callback can place a menu there.
        ContextMenuCallback(PointToScreen(e.Location));
      }
    }

    public int? OriginalValue
    {
      get { return _originalValue; }
    }

    public ContextMenuHandler ContextMenuCallback { get; set; }

    public void SetHeight(int height)
    {
      dayTB.Height = height;
      hrTB.Height = height;
      minTB.Height = height;
      secTB.Height = height;
    }

    public void SetTime(int? nms, bool isOverride)
    {
      _originalValue = nms;
      if (nms.HasValue)
      {
        int rawMs = nms.Value;
        // day starts at 1, so add 1
        int day = (rawMs / _msInADay) + 1;
        // For example, 90,061,500 ms gives day 2, 1 h, 1 min, 1 s; the trailing 500 ms is dropped
        // and is not restored by GetTime.
        int ms = (rawMs % _msInADay);
        int hr = ms / _msInOneHour;
        ms %= _msInOneHour;
        int min = ms / _msInOneMinute;
        ms %= _msInOneMinute;
        int sec = ms / _msInOneSecond;

        dayTB.Text = day.ToString();
        hrTB.Text = hr.ToString();
        minTB.Text = min.ToString();
        secTB.Text = sec.ToString();

      }
      else
      {
        // A null value clears all four boxes, so GetTime returns null until they are filled.
        dayTB.Text = "";
        hrTB.Text = "";
        minTB.Text = "";
        secTB.Text = "";
      }

      // Styling is applied to all four boxes whether or not a value was given.
      if (_uiCfg != null)
      {
        _uiCfg.ApplyOverrideStyle(dayTB, isOverride);
        _uiCfg.ApplyOverrideStyle(hrTB, isOverride);
        _uiCfg.ApplyOverrideStyle(minTB, isOverride);
        _uiCfg.ApplyOverrideStyle(secTB, isOverride);
      }

    }

    public int? GetTime()
    {
      int? result = null;
      int day;
      if (int.TryParse(dayTB.Text, out day))
      {
        // day is always at least 1
        if (day == 0) day = 1;
        // subtract 1
        day--;

        int hr;
        if (int.TryParse(hrTB.Text, out hr))
        {
          // Values above the limits are clamped rather than rejected, so 75 minutes becomes 59.
          if (hr > 23) hr = 23;
          int min;
          if (int.TryParse(minTB.Text, out min))
          {
            if (min > 59) min = 59;
            int sec;
            if (int.TryParse(secTB.Text, out sec))
            {
              if (sec > 59) sec = 59;
              // This is the inverse of SetTime: day 2 at 1:01:01 gives 86,400,000 + 3,600,000 +
              // 60,000 + 1,000 = 90,061,000.
              result = (day * _msInADay) + (hr * _msInOneHour) + (min * _msInOneMinute) + (sec * _msInOneSecond);
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// An empty field, or one that does not parse, is left as it is, and only values above the
    /// limit are clamped, matching GetTime.
    /// </summary>
    private void hrTB_Leave(object sender, EventArgs e)
    {
      if (hrTB.Text.Length > 0)
      {
        int hr;
        if (int.TryParse(hrTB.Text, out hr) && hr > 23)
        {
          hr = 23;
          hrTB.Text = hr.ToString();
        }
      }
    }

    /// <summary>
    /// Same rule as hrTB_Leave, with 59 as the limit.
    /// </summary>
    private void minTB_Leave(object sender, EventArgs e)
    {
      if (minTB.Text.Length > 0)
      {
        int min;
        if (int.TryParse(minTB.Text, out min) && min > 59)
        {
          min = 59;
          minTB.Text = min.ToString();
        }
      }
    }

    private void secTB_Leave(object sender, EventArgs e)
    {
      if (secTB.Text.Length > 0)
      {
        int sec;
        if (int.TryParse(secTB.Text, out sec) && sec > 59)
        {
          sec = 59;
          secTB.Text = sec.ToString();
        }
      }
    }

    private void dayTB_Leave(object sender, EventArgs e)
    {
      if (dayTB.Text.Length > 0)
      {
        int day;
        // Day 0 is shown as 1, matching the way GetTime reads it.
        if (int.TryParse(dayTB.Text, out day) && day == 0)
        {
          day = 1;
          dayTB.Text = day.ToString();
        }
      }
    }
  }

}

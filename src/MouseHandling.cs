/*
 * Tracks one mouse gesture. InitToAction records the action, the button-and-modifier flags, and
 * the press point in element and screen coordinates. IsOnDownPt then tells whether the pointer is
 * still within 5 units of the press, which separates a click from a drag, and Clear ends the
 * gesture. The static helpers pack a button and the current keyboard modifiers into a
 * MousePropertyFlag and classify such flags as select, multi-select or context-menu requests.
 * Because this is a struct, a copy does not share state, so updates must go to the stored instance
 * itself.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;

namespace ConfigureMosaicHlp
{
    public struct MouseHandling
    {

        public MouseAction _tAction;
        public MousePropertyFlag _fDownProp;
        public Point _DownPt;
        public Point _DownScreenPt;
        public Point _LastPt;

        public Visual _Owner;

        public MouseHandling(MouseAction tDefMode = MouseAction.None)
        {
            _tAction = tDefMode;
            _fDownProp = MousePropertyFlag.FLAG_NONE;
            _DownPt = new Point(0.0, 0.0);
            _DownScreenPt = new Point(0, 0);
            _LastPt = new Point(0.0, 0.0);
            _Owner = null;
        }

        public MouseAction Action
        {
            get { return _tAction; }
            set { _tAction = value; }
        }
        public MousePropertyFlag DownProp
        {
            get { return _fDownProp; }
            // The setter masks with FLAG_ALL and drops undefined bits. InitToAction writes the
            // field directly and keeps the flag as given.
            set { _fDownProp = value & MousePropertyFlag.FLAG_ALL; }
        }
        public Point DownPt
        {
            get { return _DownPt; }
            set { _DownPt = value; }
        }
        public Point LastPt
        {
            get { return _LastPt; }
            set { _LastPt = value; }
        }
        public bool IsOnAction { get { return Action != MouseAction.None; } }
        public bool IsNotOnAction { get { return Action == MouseAction.None; } }
        public bool IsSelectDownProp { get { return IsSelectProp(_fDownProp); } }
        /// <summary>
        /// A single selection is exactly the left-button flag, with no modifier or other button
        /// bits.
        /// </summary>
        public bool IsSingleSelectDownProp { get { return _fDownProp == MousePropertyFlag.FLAG_BTN_LEFT; } }
        public bool IsMultiSelectDownProp { get { return IsMultiSelectProp(_fDownProp); } }

        public void Clear() { _tAction = MouseAction.None; _fDownProp = MousePropertyFlag.FLAG_NONE; }

        public void InitToAction(MouseAction tAction, MousePropertyFlag flag, Point pt, Visual owner)
        {
            _tAction = tAction;
            _fDownProp = flag;
            _DownPt = pt;
            _LastPt = pt;
            _Owner = owner;
            // The screen position is taken at press time, so IsOnDownPt still measures correctly
            // if the owner moves or scrolls in the meantime. Without an owner, the screen point is
            // left at (0,0) and element coordinates are used instead.
            _DownScreenPt = owner != null ? owner.PointToScreen(pt) : new Point(0,0);
        }

        public bool IsOnDownPt(Point currPt)
        {

            if (_Owner == null)
            {
                // A squared distance under 25 means closer than 5 units. An offset of (3,3) gives
                // 18 and still counts as the press point; (4,3) gives 25 and does not. This holds
                // only while a button bit is set, so after Clear it is always false.
                if ((DownProp & MousePropertyFlag.FLAG_BTN_ALL) != 0 && (currPt - DownPt).LengthSquared < 25) return true;
            }
            else
            {
                if ((DownProp & MousePropertyFlag.FLAG_BTN_ALL) != 0 && (_Owner.PointToScreen(currPt) - _DownScreenPt).LengthSquared < 25) return true;
            }
            return false;
        }

        public static MousePropertyFlag GetMousePropertyFlag(MouseButton tMouseBtn)
        {
            // The button's enum value selects a low bit (Left 0→1, Middle 1→2, Right 2→4, XButton1
            // 3→8, XButton2 4→16). ModifierKeys is shifted left by 7 (Alt 128, Control 256, Shift
            // 512, Windows 1024). For example, Ctrl plus the left button gives 1 | 256 = 257.
            return (MousePropertyFlag)((1 << (int)tMouseBtn) | ((int)Keyboard.Modifiers << 7));
        }

        public static bool IsSelectProp(MousePropertyFlag fTest)
        {
            // The left-button bit must be set, and no bit may fall outside FLAG_BTN_LEFT_KEY_SEL.
            // Left plus right, or left with a modifier missing from that mask, is therefore not a
            // selection.
            MousePropertyFlag selFlag = fTest & MousePropertyFlag.FLAG_BTN_LEFT_KEY_SEL;
            return ((selFlag & MousePropertyFlag.FLAG_BTN_LEFT) != 0) && selFlag == fTest;
        }

        public static bool IsSingleSelectProp(MousePropertyFlag fTest)
        {
            return fTest == MousePropertyFlag.FLAG_BTN_LEFT;
        }

        public static bool IsMultiSelectProp(MousePropertyFlag fTest)
        {
            // A multi-selection is a selection whose masked value exceeds 1. Any modifier bit,
            // shifted by 7 in GetMousePropertyFlag, lies far above that.
            return IsSelectProp(fTest) && (int)(fTest & MousePropertyFlag.FLAG_BTN_LEFT_KEY_SEL) > 1;
        }

        public static bool IsShowMenuRequest(MousePropertyFlag fTest)
        {
            // Only the right-button flag on its own, with no modifiers, asks for the context menu.
            return fTest == MousePropertyFlag.FLAG_BTN_RIGHT;
        }

    }
}

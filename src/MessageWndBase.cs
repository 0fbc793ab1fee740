/*
 * Base class for modal message windows built on CustomWindow. It carries the message text and an
 * icon image as dependency properties, and it turns the requested icon into a bitmap resource once
 * the template is applied. The static ShowMsgWnd picks the YesNo or Okay subclass, shows it
 * modally and reduces its dialog result to a bool.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;


namespace ConfigureMosaicHlp
{
    public enum MessageWndTyp
    {
        YesNo = 0,
        Okay = 1,
        /// <summary>
        /// Count is not a window kind; ShowMsgWnd returns false for it without showing anything.
        /// </summary>
        Count = 2
    }
    public enum MessageWndIcon
    {
        None,
        Question,
        Error,
        Exclamation
    }

    public class MessageWndBase : CustomWindow
    {

        public static readonly DependencyProperty MsgDescProperty;
        public static readonly DependencyProperty MsgImgSrcProperty;
        /// <summary>
        /// The icon requested at construction. It is read only in OnApplyTemplate, where it is
        /// turned into MsgImgSrc.
        /// </summary>
        private MessageWndIcon _tIcon;

        /// <summary>
        /// The parameterless constructor leaves the icon at None, so MsgImgSrc stays null unless
        /// set directly.
        /// </summary>
        public MessageWndBase() : base() { }

        public MessageWndBase(Window owner, string desc, string title, MessageWndIcon tIcon = MessageWndIcon.None) : base()
        {
            Owner = owner; Title = title; MsgDesc = desc; _tIcon = tIcon;
        }

        static MessageWndBase()
        {
            MsgDescProperty =
               DependencyProperty.Register("MsgDesc",
                   typeof(string), typeof(MessageWndBase),
                   new FrameworkPropertyMetadata(string.Empty));

            MsgImgSrcProperty =
               DependencyProperty.Register("MsgImgSrc",
                   typeof(ImageSource), typeof(MessageWndBase),
                   new FrameworkPropertyMetadata((PropertyChangedCallback)null));

            // Message windows look up their own theme style instead of the CustomWindow one.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MessageWndBase), new FrameworkPropertyMetadata(typeof(MessageWndBase)));
        }

        public string MsgDesc { get { return (string)GetValue(MsgDescProperty); } set { SetValue(MsgDescProperty, value); } }
        public ImageSource MsgImgSrc { get { return (ImageSource)GetValue(MsgImgSrcProperty); } set { SetValue(MsgImgSrcProperty, value); } }

        public override void OnApplyTemplate()
        {
            // The base call runs first, so the frame, caption height and title-bar buttons are in
            // place. A missing resource, or one that is not a BitmapImage, leaves MsgImgSrc null,
            // and None assigns nothing.
            base.OnApplyTemplate();
            if (_tIcon == MessageWndIcon.Error) MsgImgSrc = TryFindResource("bmp_MsgBox_error") as BitmapImage;
            else if (_tIcon == MessageWndIcon.Question) MsgImgSrc = TryFindResource("bmp_MsgBox_question") as BitmapImage;
            else if (_tIcon == MessageWndIcon.Exclamation) MsgImgSrc = TryFindResource("bmp_MsgBox_exclamation") as BitmapImage;
        }

        public static bool ShowMsgWnd(MessageWndTyp tMsg, Window owner, string desc, string title, MessageWndIcon tIcon = MessageWndIcon.None)
        {
            if (tMsg == MessageWndTyp.YesNo)
            {
                MessageWnd_YesNo lWnd = new MessageWnd_YesNo(owner, desc, title, tIcon);
                // ShowDialog blocks until the window closes. GetValueOrDefault maps a null result
                // to false, so only an explicit true DialogResult counts as yes.
                return lWnd.ShowDialog().GetValueOrDefault();
            }
            if (tMsg == MessageWndTyp.Okay)
            {
                MessageWnd_Okay lWnd = new MessageWnd_Okay(owner, desc, title, tIcon);
                return lWnd.ShowDialog().GetValueOrDefault();
            }
            return false;
        }

        
    }

}

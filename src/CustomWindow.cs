/*
 * A Window base class for custom-chrome windows. Its default style is looked up under the
 * CustomWindow type key, and each instance gets its own WindowChrome. OnApplyTemplate widens the
 * non-client frame by the system resize border for resizable windows. It publishes the frame and
 * the border as dependency properties and sets the chrome's caption height from the frame's top.
 * It also wires the template's optional info, minimize, maximize/restore and close buttons by
 * name. Later template applications start from the frame recorded the first time.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shell;

namespace ConfigureMosaicHlp
{
    public class CustomWindow : Window
    {
        public static readonly DependencyProperty NoneClientFrameThicknessProperty;
        public static readonly DependencyProperty ResizeFrameThicknessProperty;
        public static readonly DependencyProperty InfoBtnVisibilityProperty;

        // The frame as it was before OnApplyTemplate first widened it by the resize border.
        private Thickness? _FrameThickness;

        static CustomWindow()
        {
            // Both thickness properties start at the system non-client frame thickness.
            // ResizeFrameThickness is overwritten by every OnApplyTemplate.
            NoneClientFrameThicknessProperty =
               DependencyProperty.Register("NoneClientFrameThickness",
                   typeof(Thickness), typeof(CustomWindow),
                   new FrameworkPropertyMetadata(SystemParameters.WindowNonClientFrameThickness));

            ResizeFrameThicknessProperty =
               DependencyProperty.Register("ResizeFrameThickness",
                   typeof(Thickness), typeof(CustomWindow),
                   new FrameworkPropertyMetadata(SystemParameters.WindowNonClientFrameThickness));

            InfoBtnVisibilityProperty =
               DependencyProperty.Register("InfoBtnVisibility",
                   typeof(Visibility), typeof(CustomWindow),
                   new FrameworkPropertyMetadata(Visibility.Collapsed));

            // Makes the default style lookup use a style keyed by the CustomWindow type; without
            // it, the plain Window style applies. Derived windows such as MessageWndBase override
            // this key again with their own type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomWindow), new FrameworkPropertyMetadata(typeof(CustomWindow)));
        }

        public CustomWindow()
        {
            // Each window gets its own WindowChrome: OnApplyTemplate writes its CaptionHeight, and a
            // chrome shared through a style setter would be frozen.
            WindowChrome.SetWindowChrome(this, new WindowChrome());
        }

        public Thickness NoneClientFrameThickness { get { return (Thickness)GetValue(NoneClientFrameThicknessProperty); } set { SetValue(NoneClientFrameThicknessProperty, value); } }

        public Thickness ResizeFrameThickness { get { return (Thickness)GetValue(ResizeFrameThicknessProperty); } set { SetValue(ResizeFrameThicknessProperty, value); } }

        public Visibility InfoBtnVisibility { get { return (Visibility)GetValue(InfoBtnVisibilityProperty); } set { SetValue(InfoBtnVisibilityProperty, value); } }

        public override void OnApplyTemplate()
        {
            // For example, with a base top of 30 and a resize border of 4, every application
            // yields 34 rather than 34, 38 and so on. As a result, a NoneClientFrameThickness set
            // after the first application is ignored by later ones.
            Thickness tmpFrameThickness = _FrameThickness ?? NoneClientFrameThickness;
            _FrameThickness = tmpFrameThickness;

            Thickness resizeBorderThickness;
            // Only CanResize and CanResizeWithGrip reserve the system resize border. NoResize and
            // CanMinimize add zero, leaving the frame at its base thickness.
            switch (ResizeMode)
            {
                case ResizeMode.CanResize:
                case ResizeMode.CanResizeWithGrip:
                    resizeBorderThickness = SystemParameters.WindowResizeBorderThickness;
                    break;
                default:
                    resizeBorderThickness = new Thickness(0);
                    break;
            }
            tmpFrameThickness.Top += resizeBorderThickness.Top;
            tmpFrameThickness.Left += resizeBorderThickness.Left;
            tmpFrameThickness.Right += resizeBorderThickness.Right;
            tmpFrameThickness.Bottom += resizeBorderThickness.Bottom;

            ResizeFrameThickness = resizeBorderThickness;
            // Each further template application widens the stored unwidened frame, not this value.
            NoneClientFrameThickness = tmpFrameThickness;

            WindowChrome tmpWindowChrome = WindowChrome.GetWindowChrome(this);
            if (tmpWindowChrome != null)
            {
                // The caption height is the whole widened top edge, 34 in the example above.
                // GetWindowChrome returns null if the chrome attached in the constructor has since
                // been cleared.
                tmpWindowChrome.CaptionHeight = tmpFrameThickness.Top;
            }

            // Each named part is optional; a template that lacks one simply leaves that action
            // unwired.
            if (GetTemplateChild("_InfoButton") is Button infoBtn)
            {
                infoBtn.Click += OnClick_Info;
            }

            if (GetTemplateChild("_MinimizeButton") is Button minimizeBtn)
            {
                minimizeBtn.Click += OnClick_MinimizeWnd;
            }

            if (GetTemplateChild("_MaxRestoreButton") is Button maxRestoreBtn)
            {
                maxRestoreBtn.Click += OnClick_MaximizeRestoreWnd;
            }

            if (GetTemplateChild("_CloseButton") is Button closeBtn)
            {
                closeBtn.Click += OnClick_CloseWnd;
            }
        }

        protected void OnClick_Info(object sender, RoutedEventArgs e)
        {
            // Marking the click handled stops it from bubbling further. The about window opens
            // modally and is owned by this window, so it stays in front of it.
            e.Handled = true;
            AboutWnd lWnd = new AboutWnd();
            lWnd.Owner = this;
            lWnd.ShowDialog();
        }

        protected void OnClick_MinimizeWnd(object sender, RoutedEventArgs e)
        {
            SystemCommands.MinimizeWindow(this);
        }

        protected void OnClick_MaximizeRestoreWnd(object sender, RoutedEventArgs e)
        {
            // A maximized window is restored. Any other state, minimized included, is maximized.
            if (WindowState == WindowState.Maximized)
            {
                SystemCommands.RestoreWindow(this);
            }
            else
            {
                SystemCommands.MaximizeWindow(this);
            }
        }

        protected void OnClick_CloseWnd(object sender, RoutedEventArgs e)
        {
            // CloseWindow issues the same system close command as the title bar, so Closing
            // handlers still run and can cancel the close.
            SystemCommands.CloseWindow(this);
        }

    }
}

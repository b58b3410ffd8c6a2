/*
 * Hosts an AsyncMainViewModel in a window that a template button named btnCollapse toggles between
 * its laid-out width and a narrow collapsed strip. On the first real resize the window records its
 * width, fixes it and lets only the height follow content. Collapsing then sets the collapsed
 * width and clears the title, and expanding restores both. Once the native handle exists, DWM is
 * asked for square corners and the minimize and maximize buttons are hidden.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using SelreVik.Wpf.Preload;
using SelreVik.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        
        #region DWM methods

        /// <summary>
        /// The data is passed by reference with its size in bytes, which is 4 for this int-backed
        /// enum.
        /// </summary>
        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,      // no preference
            DWMWCP_DONOTROUND = 1,   // sharp corners
            DWMWCP_ROUND = 2,        // rounded corners
            DWMWCP_ROUNDSMALL = 3    // small rounded corners
        }


        #endregion


        /// <summary>
        /// Width from the first layout. It stays 0 until then, which is how OnWindowSizeChanged
        /// detects its first real resize.
        /// </summary>
        private double _widthOnStart;
        private double _widthCollapsed = 59;
        /// <summary>
        /// Set by SetStartAsCollapsed so the collapse is reapplied once the start width has been
        /// recorded.
        /// </summary>
        private bool _startCollapsed = false;
        private string _title = String.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load();
            InitializeComponent();
            // A null title argument falls back to the Title from markup, which is only available
            // after InitializeComponent.
            _title ??= Title;
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            //set sharp angles of the view
            this.SourceInitialized += OnSourceInitialized;
        }
        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The handle is valid only once the source is initialized, so this work waits for that
            // event instead of running in the constructor.
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }
        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // 33 = DWMWA_WINDOW_CORNER_PREFERENCE
            DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(DwmWindowCornerPreference));
        }

        /// <summary>
        /// Closes the window whose template contains the clicked element.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            ((Window)(((FrameworkElement)sender).TemplatedParent)).Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double newWidth = e.NewSize.Width;
            double oldWidth = e.PreviousSize.Width;
            // Runs once: the first resize from a nonzero previous width stores the new width as
            // the expanded width. It then switches SizeToContent to height only, so width is no
            // longer sized to content while height still is.
            if (_widthOnStart == 0 && oldWidth != 0)
            {
                _widthOnStart = newWidth;
                this.SizeToContent = SizeToContent.Height;
                this.Width = newWidth;
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var button = GetTemplateChild("btnCollapse");
            if (button != null)
            {
                ((Button)button).Click += btnCollapseClick;
            }
            base.OnApplyTemplate();
        }
        /// <summary>
        /// Collapses at once and also flags a repeat collapse after the first recorded resize, so
        /// calling it before the window is shown still leaves it collapsed.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var button = GetTemplateChild("btnCollapse");
            this.Width = _widthCollapsed;
            if (button != null)
            {
                (((Button)button).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
        }
        public bool IsCollapsed()
        {
            // Uses a tolerance of 1, so a width of 59.4 still counts as collapsed.
            return Math.Abs(this.Width - _widthCollapsed) < 1;
        }
        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Expanding restores the width recorded on first layout and the constructor's title,
            // or the markup's when none was given; collapsing clears the title.
            if (this.Width == _widthCollapsed)
            {
                this.Width = _widthOnStart;
                (((Button)sender).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                this.Title = this._title;
            }
            else
            {
                this.Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                this.Title = "";
            }
        }
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            WindowExtensions.HideMinimizeAndMaximizeButtons(this);
        }
    }
}

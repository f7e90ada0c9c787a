/*
 * Shows a loading indicator whose spinner children fade one after another, with an optional modal
 * fill behind them. The animation starts in the constructor, while Modal is read only when the
 * Loaded event fires.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Gallery
{
    public partial class Loading : UserControl
    {
        private bool _modal = true;

        public Loading()
        {
            InitializeComponent();
            this.beginAnimation();
            Loaded += new RoutedEventHandler(Page_Loaded);
        }

        /// <summary>
        /// Modal is checked only here, so changing it after loading leaves ModalFill's visibility
        /// as it was.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (_modal)
            {
                ModalFill.Visibility = Visibility.Visible;
            }
            else
            {
                ModalFill.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Hides the inherited Opacity, so setting it changes only the Background element and
        /// leaves the spinner and ModalFill at their own opacity.
        /// </summary>
        public double Opacity
        {
            set
            {
                Background.Opacity = value;
            }

            get
            {
                return Background.Opacity;
            }
        }

        public bool Modal
        {
            get { return _modal; }
            set { _modal = value; }
        }

        void beginAnimation()
        {
            AnimationChainManager chain = new AnimationChainManager(false);
            int offset = 0;

            // Each child starts 100 ms after the previous one (the third child at 200 ms), so the
            // fade moves through the children in order.
            foreach (UIElement element in SpinWheel.Children)
            {
                chain.Add()
                                 .DoubleAnimationK()
                                 .Target(element)
                                 .Property(UIElement.OpacityProperty)
                                 .KeyFrame(1.0, new TimeSpan(0))
                                 .KeyFrame(0.3, new TimeSpan(TimeSpan.TicksPerSecond * 1))
                                 .KeyFrame(0.3, new TimeSpan(TimeSpan.TicksPerMillisecond * 700))
                                 .Repeat()
                                 .Offset(new TimeSpan(TimeSpan.TicksPerMillisecond * offset))
                                 .Queue();

                offset = offset + 100;
            }

            chain.Begin(false, false);
        }
    }
}

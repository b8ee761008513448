/*
 * Draws a single Path inside a Grid and animates it whenever IsNullOrWhiteSpace changes. Data and
 * Fill read and write straight through to that Path. The first change of IsNullOrWhiteSpace while
 * the control is not collapsed builds two storyboards, which are then reused. True starts the
 * empty storyboard and false starts the non-empty one. Both storyboards recolor the two gradient
 * stops of the Path's fill and shift the Path through its TranslateTransform.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace AppControls
{
    public class MyRequiredControl : Grid
    {
        /// <summary>
        /// Built together with IsNotEmptyStoryboard on the first qualifying IsNullOrWhiteSpace
        /// change and reused for every later change; until then both stay null.
        /// </summary>
        private Storyboard IsEmptyStoryboard;

        private Storyboard IsNotEmptyStoryboard;
        /// <summary>
        /// The only child, created in the constructor with its own TranslateTransform; the
        /// storyboards animate that transform's X and Y.
        /// </summary>
        Path _Path;
        public Geometry Data
        {
            get => _Path==null?null: _Path.Data;
            set { if (_Path != null) { _Path.Data = value; } }
        }

        /// <summary>
        /// The color animations address Fill as a RadialGradientBrush and change GradientStops[0]
        /// and [1], so Fill must be such a brush with at least two stops before a storyboard
        /// begins, or the property path cannot resolve.
        /// </summary>
        public Brush Fill
        {
            get => _Path==null?null: _Path.Fill;
            set { if (_Path != null) { _Path.Fill = value; } }
        }

        public MyRequiredControl()
        {
            _Path = new Path
            {
                RenderTransform = new TranslateTransform()
            };
            Children.Add(_Path);
        }
        public bool IsNullOrWhiteSpace
        {
            get { return (bool)GetValue(IsNullOrWhiteSpaceProperty); }
            set { SetValue(IsNullOrWhiteSpaceProperty, value); }
        }

        /// <summary>
        /// The callback runs only when the value actually changes, so the default false never
        /// animates by itself; the first change to true plays the empty storyboard.
        /// </summary>
        public static readonly DependencyProperty IsNullOrWhiteSpaceProperty =
            DependencyProperty.Register("IsNullOrWhiteSpace", typeof(bool), typeof(MyRequiredControl), new PropertyMetadata(false, (src, e) =>
            {
                var txt = src as MyRequiredControl;
                // A change made while Collapsed is dropped, not deferred: nothing replays it once
                // the control becomes visible.
                if (txt == null || txt.Visibility == Visibility.Collapsed) { return; }
                // Checking one field is enough because both storyboards are always created
                // together.
                if (txt.IsEmptyStoryboard == null)
                {
                    txt.IsEmptyStoryboard = txt.GetIsEmptyStoryBoard();
                    txt.IsNotEmptyStoryboard = txt.GetIsNotEmptyStoryBoard();
                }

                // Each animation sets only To, so starting one storyboard while the other runs
                // continues from the current offset and colors without a jump. Example: going true
                // moves the path to (-7, -7) in 0.5 s; going false brings it back to (-4, -4) in
                // 0.5 s while the colors take 1 s.
                if ((bool)e.NewValue == true)
                {
                    txt.IsEmptyStoryboard.Begin();
                }
                else
                {
                    txt.IsNotEmptyStoryboard.Begin();
                }
            }));

        /// <summary>
        /// Builds the non-empty look: both gradient stops move to fixed colors from hex strings
        /// over 1 s, and the offset moves to (-4, -4) over 0.5 s, with every animation targeted at
        /// _Path.
        /// </summary>
        private Storyboard GetIsNotEmptyStoryBoard()
        {
            var ColorAnimationStartColor = new ColorAnimation();
            ColorAnimationStartColor.To = MyMethods.HexaCodeToColor("#FF089D3C");
            ColorAnimationStartColor.Duration = new Duration(new TimeSpan(0, 0, 1));
            Storyboard.SetTargetProperty(ColorAnimationStartColor, new PropertyPath("(Shape.Fill).(RadialGradientBrush.GradientStops)[0].(GradientStop.Color)"));

            var ColorAnimationEndColor = new ColorAnimation();
            ColorAnimationEndColor.To = MyMethods.HexaCodeToColor("#FF04621D");
            ColorAnimationEndColor.Duration = new Duration(new TimeSpan(0, 0, 1));
            Storyboard.SetTargetProperty(ColorAnimationEndColor, new PropertyPath("(Shape.Fill).(RadialGradientBrush.GradientStops)[1].(GradientStop.Color)"));

            var XAnimation = new DoubleAnimation();
            XAnimation.Duration = new Duration(TimeSpan.FromSeconds(0.5));
            XAnimation.To = -4;
            Storyboard.SetTargetProperty(XAnimation, new PropertyPath("(UIElement.RenderTransform).(TranslateTransform.X)"));

            var YAnimation = new DoubleAnimation();
            YAnimation.Duration = new Duration(TimeSpan.FromSeconds(0.5));
            YAnimation.To = -4;
            Storyboard.SetTargetProperty(YAnimation, new PropertyPath("(UIElement.RenderTransform).(TranslateTransform.Y)"));

            var storyboard = new Storyboard();
            Storyboard.SetTarget(ColorAnimationStartColor, _Path);
            Storyboard.SetTarget(ColorAnimationEndColor, _Path);
            Storyboard.SetTarget(XAnimation, _Path);
            Storyboard.SetTarget(YAnimation, _Path);
            storyboard.Children.Add(ColorAnimationStartColor);
            storyboard.Children.Add(ColorAnimationEndColor);
            storyboard.Children.Add(XAnimation);
            storyboard.Children.Add(YAnimation);

            return storyboard;
        }

        /// <summary>
        /// Mirrors GetIsNotEmptyStoryBoard with other colors, 0.5 s for every animation and a
        /// deeper offset of (-7, -7).
        /// </summary>
        private Storyboard GetIsEmptyStoryBoard()
        {
            var ColorAnimationStartColor = new ColorAnimation();
            ColorAnimationStartColor.To = MyMethods.HexaCodeToColor("#FFA31515");
            ColorAnimationStartColor.Duration =new Duration(TimeSpan.FromSeconds(0.5));
            Storyboard.SetTargetProperty(ColorAnimationStartColor, new PropertyPath("(Shape.Fill).(RadialGradientBrush.GradientStops)[0].(GradientStop.Color)"));

            var ColorAnimationEndColor = new ColorAnimation();
            ColorAnimationEndColor.To = MyMethods.HexaCodeToColor("#FF722C2C");
            ColorAnimationEndColor.Duration = new Duration(TimeSpan.FromSeconds(0.5));
            Storyboard.SetTargetProperty(ColorAnimationEndColor, new PropertyPath("(Shape.Fill).(RadialGradientBrush.GradientStops)[1].(GradientStop.Color)"));

            var XAnimation = new DoubleAnimation();
            XAnimation.Duration = new Duration(TimeSpan.FromSeconds(0.5));
            XAnimation.To = -7;
            Storyboard.SetTargetProperty(XAnimation, new PropertyPath("(UIElement.RenderTransform).(TranslateTransform.X)"));

            var YAnimation = new DoubleAnimation();
            YAnimation.Duration = new Duration(TimeSpan.FromSeconds(0.5));
            YAnimation.To = -7;
            Storyboard.SetTargetProperty(YAnimation, new PropertyPath("(UIElement.RenderTransform).(TranslateTransform.Y)"));

            var storyboard = new Storyboard();
            Storyboard.SetTarget(ColorAnimationStartColor, _Path);
            Storyboard.SetTarget(ColorAnimationEndColor, _Path);
            Storyboard.SetTarget(XAnimation, _Path);
            Storyboard.SetTarget(YAnimation, _Path);
            storyboard.Children.Add(ColorAnimationStartColor);
            storyboard.Children.Add(ColorAnimationEndColor);
            storyboard.Children.Add(XAnimation);
            storyboard.Children.Add(YAnimation);
            return storyboard;
        }
    }
}

/*
 * An attached IsActive flag makes a TextBlock's text pulse between two colors for as long as the
 * flag is true. Setting it true swaps in a new SolidColorBrush as the Foreground and animates that
 * brush's color back and forth without end. Setting it false halts the animation and clears the
 * Foreground, but only while that brush is still the Foreground. The brush is kept in a private
 * attached property so Stop can find it later. Objects that are not TextBlocks are ignored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Jaldevo.Tramper.Controls
{
    public class TwinkleEffect
    {
        private static readonly Color StartColor = Color.FromArgb(0xFF, 0x56, 0x6C, 0x72);
        private static readonly Color EndColor = Color.FromArgb(0xFF, 0x2f, 0x3e, 0x46);
        /// <summary>
        /// One second for each direction, so a full cycle back to StartColor takes two seconds.
        /// </summary>
        private static readonly Duration AnimationDuration = new Duration(TimeSpan.FromSeconds(1));

        /// <summary>
        /// Defaults to false; every change runs OnIsActivePropertyChanged, which starts or stops
        /// the effect.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.RegisterAttached("IsActive", typeof(bool), typeof(TwinkleEffect), new PropertyMetadata(false, OnIsActivePropertyChanged));
        /// <summary>
        /// Holds the brush that Start made for each TextBlock, so Stop can reach that brush and no
        /// other.
        /// </summary>
        private static readonly DependencyProperty AnimatedBrushProperty = DependencyProperty.RegisterAttached("AnimatedBrush", typeof(SolidColorBrush), typeof(TwinkleEffect));

        public static bool GetIsActive(DependencyObject d) => (bool)d.GetValue(IsActiveProperty);

        public static void SetIsActive(DependencyObject d, bool value) => d.SetValue(IsActiveProperty, value);

        private static void OnIsActivePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TextBlock textBlock)
            {
                // Any value other than true, including false, stops the effect.
                if (e.NewValue is bool isActive && isActive)
                {
                    Start(textBlock);
                }
                else
                {
                    Stop(textBlock);
                }
            }
        }
        private static void Start(TextBlock textBlock)
        {
            // Stopping first halts and clears a brush left by an earlier Start, so two animations
            // never run on one TextBlock.
            Stop(textBlock);

            var animatedBrush = new SolidColorBrush(StartColor);
            var animation = new ColorAnimation(StartColor, EndColor, AnimationDuration)
            {
                AutoReverse = true,
                RepeatBehavior = RepeatBehavior.Forever
            };

            textBlock.SetValue(TextBlock.ForegroundProperty, animatedBrush);
            // The animation runs on the brush, not on the TextBlock.
            animatedBrush.BeginAnimation(SolidColorBrush.ColorProperty, animation);

            textBlock.SetValue(AnimatedBrushProperty, animatedBrush);
        }

        private static void Stop(TextBlock textBlock)
        {
            if (textBlock.GetValue(AnimatedBrushProperty) is SolidColorBrush animatedBrush)
            {
                animatedBrush.BeginAnimation(SolidColorBrush.ColorProperty, null);
                // If other code has since replaced the Foreground, the stored brush and that
                // Foreground are both left as they are.
                if (textBlock.Foreground == animatedBrush)
                {
                    textBlock.ClearValue(AnimatedBrushProperty);
                    textBlock.ClearValue(TextBlock.ForegroundProperty);
                }
            }
        }
    }
}

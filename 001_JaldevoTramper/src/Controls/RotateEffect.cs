/*
 * Adds an attached IsActive property that spins any UIElement. Setting it to true installs a new
 * RotateTransform as the element's RenderTransform and animates its angle from 0 to 360 every half
 * second, repeating forever. Any other value stops the animation. A private attached property
 * keeps the installed transform so that Stop can find it later.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Jaldevo.Tramper.Controls;

public class RotateEffect
{
    /// <summary>
    /// Set once, in the static constructor, to 0.5 seconds per full turn.
    /// </summary>
    private static readonly Duration AnimationDuration;

    public static readonly DependencyProperty IsActiveProperty =
        DependencyProperty.RegisterAttached("IsActive",
                typeof(bool),
                typeof(RotateEffect),
            new PropertyMetadata(false, OnIsActivePropertyChanged));

    private static readonly DependencyProperty AnimatedTransformProperty =
        DependencyProperty.RegisterAttached("AnimatedTransform",
            typeof(RotateTransform),
            typeof(RotateEffect));

    public static bool GetIsActive(DependencyObject d)
    {
        return (bool)d.GetValue(IsActiveProperty);
    }
    public static void SetIsActive(DependencyObject d, bool value)
    {
        d.SetValue(IsActiveProperty, value);
    }

    private static void OnIsActivePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is UIElement elem)
        {
            var value = e.NewValue;
            // Both a false value and a non-bool value stop the rotation.
            if (value is bool && (bool)value)
            {
                Start(elem);
            }
            else
            {
                Stop(elem);
            }
        }
    }

    static RotateEffect()
    {
        AnimationDuration = new Duration(TimeSpan.FromSeconds(0.5));
    }

    private static void Start(UIElement element)
    {
        // Stopping first means reactivating does not leave an earlier animation running.
        Stop(element);

        var animatedTransform = new RotateTransform();
        element.SetValue(AnimatedTransformProperty, animatedTransform);
        // Replaces any RenderTransform the element already had, and rotates about the element's
        // RenderTransformOrigin.
        element.SetValue(UIElement.RenderTransformProperty, animatedTransform);

        var doubleAnimation = new DoubleAnimation()
        {
            From = 0,
            To = 360,
            Duration = AnimationDuration,
            RepeatBehavior = RepeatBehavior.Forever
        };
        animatedTransform.BeginAnimation(RotateTransform.AngleProperty, doubleAnimation);
    }
    private static void Stop(UIElement element)
    {
        var animatedTransform = element.GetValue(AnimatedTransformProperty) as RotateTransform;

        if (animatedTransform != null)
        {
            // Passing a null animation removes it, so the angle returns to its base value.
            animatedTransform.BeginAnimation(RotateTransform.AngleProperty, null);

            // If something else has replaced RenderTransform in the meantime, that transform is
            // kept and the stored one is not cleared.
            if (ReferenceEquals(element.RenderTransform, animatedTransform))
            {
                element.ClearValue(AnimatedTransformProperty);
                element.ClearValue(UIElement.RenderTransformProperty);
            }
        }
    }
}

/*
 * Adds an image source and a confirmation step to a button. A click is passed to AskButton.Ask
 * with the CustomQuestion handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A button with an image that can ask a question before it acts.
    /// </summary>
    public class ImageButton : Button
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            nameof(Source), typeof(ImageSource), typeof(ImageButton), new PropertyMetadata(null));

        public event EventHandler<CustomQuestionEventArgs> CustomQuestion;

        public ImageSource Source
        {
            get => (ImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        protected override void OnClick()
        {
            // Only a true answer lets the base click run. On false, neither Click nor a bound
            // command fires.
            if (AskButton.Ask(this, CustomQuestion))
            {
                base.OnClick();
            }
        }
    }
}

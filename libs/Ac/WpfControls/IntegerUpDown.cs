using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ac.WpfControls
{
    /// <summary>
    /// A text box holding a whole number between Minimum and Maximum; the Up and Down keys step it
    /// by one, and typed text that is no number in range is put back to the value.
    /// </summary>
    public class IntegerUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(int),
            typeof(IntegerUpDown), new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((IntegerUpDown)d).Text = e.NewValue.ToString(), (d, v) => ((IntegerUpDown)d).Clamp((int)v)));

        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register(nameof(Minimum), typeof(int), typeof(IntegerUpDown), new PropertyMetadata(int.MinValue));

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register(nameof(Maximum), typeof(int), typeof(IntegerUpDown), new PropertyMetadata(int.MaxValue));

        public IntegerUpDown()
        {
            Text = "0";
        }

        public int Value
        {
            get => (int)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public int Minimum
        {
            get => (int)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public int Maximum
        {
            get => (int)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                Value = e.Key == Key.Up ? (Value == int.MaxValue ? Value : Value + 1) : (Value == int.MinValue ? Value : Value - 1);
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            if (int.TryParse(Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out var typed)) Value = typed;
            Text = Value.ToString();
            base.OnLostFocus(e);
        }

        private int Clamp(int value) => Math.Max(Minimum, Math.Min(Maximum, value));
    }
}

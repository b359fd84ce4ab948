// Stands in for SfTextInputLayout of the Syncfusion.Maui.Core package: a frame around one input view
// (its Content, whose Parent it is) with a hint, helper and error text and a border colour.
namespace Syncfusion.Maui.Core
{
    public enum ContainerType
    {
        Filled,
        Outlined,
        None
    }

    public class SfTextInputLayout : ContentView
    {
        public static readonly BindableProperty HintProperty = BindableProperty.Create(nameof(Hint), typeof(string), typeof(SfTextInputLayout), string.Empty);
        public static readonly BindableProperty HelperTextProperty = BindableProperty.Create(nameof(HelperText), typeof(string), typeof(SfTextInputLayout), string.Empty);
        public static readonly BindableProperty ErrorTextProperty = BindableProperty.Create(nameof(ErrorText), typeof(string), typeof(SfTextInputLayout), string.Empty);
        public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(nameof(HasError), typeof(bool), typeof(SfTextInputLayout), false);
        public static readonly BindableProperty StrokeProperty = BindableProperty.Create(nameof(Stroke), typeof(Color), typeof(SfTextInputLayout), Colors.Gray);
        public static readonly BindableProperty ContainerTypeProperty = BindableProperty.Create(nameof(ContainerType), typeof(ContainerType), typeof(SfTextInputLayout), ContainerType.Filled);

        public string Hint
        {
            get => (string)GetValue(HintProperty);
            set => SetValue(HintProperty, value);
        }

        public string HelperText
        {
            get => (string)GetValue(HelperTextProperty);
            set => SetValue(HelperTextProperty, value);
        }

        public string ErrorText
        {
            get => (string)GetValue(ErrorTextProperty);
            set => SetValue(ErrorTextProperty, value);
        }

        public bool HasError
        {
            get => (bool)GetValue(HasErrorProperty);
            set => SetValue(HasErrorProperty, value);
        }

        /// <summary>The border colour.</summary>
        public Color Stroke
        {
            get => (Color)GetValue(StrokeProperty);
            set => SetValue(StrokeProperty, value);
        }

        public ContainerType ContainerType
        {
            get => (ContainerType)GetValue(ContainerTypeProperty);
            set => SetValue(ContainerTypeProperty, value);
        }

        /// <summary>The text shown under the input: the error text while HasError, else the helper text.</summary>
        public string AssistiveText => HasError ? ErrorText : HelperText;
    }
}

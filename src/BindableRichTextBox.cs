/*
 * Exposes a RichTextBox's document as a bindable dependency property. Setting BindDocument, from
 * code or from a binding, runs a static change callback that copies the new FlowDocument into the
 * base Document property.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;

namespace ConfigureMosaicHlp
{
    public class BindableRichTextBox : RichTextBox
    {

        public FlowDocument BindDocument
        {
            get { return (FlowDocument)GetValue(BindDocumentProperty); }
            set { SetValue(BindDocumentProperty, value); }
        }

        public static readonly DependencyProperty BindDocumentProperty
            = DependencyProperty.Register("BindDocument",
                typeof(FlowDocument),
                typeof(BindableRichTextBox),
                new FrameworkPropertyMetadata(BindDocument_PropertyChanged));

        private static void BindDocument_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            BindableRichTextBox textBox = (BindableRichTextBox)obj;
            // A null value, or any value that is not a FlowDocument, installs a fresh empty
            // document. This way, clearing the source empties the box rather than leaving the
            // previous document on screen.
            if (args.NewValue is FlowDocument document)
            {
                textBox.Document = document;
            }
            else
            {
                textBox.Document = new FlowDocument();
            }
        }

    }
}

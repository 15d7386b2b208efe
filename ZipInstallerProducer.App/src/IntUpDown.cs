/*
 * Wraps NumericUpDown so that Value, Minimum and Maximum read and write as Int32, converting to
 * and from the base decimal properties, and right-aligns the text on construction. These new
 * properties hide the base ones only when the control is used through an IntUpDown reference.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;

namespace ZipInstallerProducer.App {
    [DefaultBindingProperty("Value")]
    [DefaultProperty("Value")]
    public class IntUpDown : NumericUpDown {
        [Description("整数値のアップダウン コントロールにおける現在の値です。")]
        [DefaultValue(0)]
        public new Int32 Value {
            get {
                // The cast truncates any fraction and throws on overflow if the base range exceeds
                // Int32.
                return (Int32)base.Value;
            }
            set {
                // The int widens to decimal without loss, and the base control rejects values
                // outside Minimum to Maximum.
                base.Value = value;
            }
        }
        [Description("整数値のアップダウン コントロールの最大値を示します。")]
        [DefaultValue(100)]
        public new Int32 Maximum {
            get {
                return (Int32)base.Maximum;
            }
            set {
                // Setting Maximum below the current Minimum lets the base control move Minimum to
                // match.
                base.Maximum = value;
            }
        }
        [Description("整数値のアップダウン コントロールの最小値を示します。")]
        [DefaultValue(0)]
        public new Int32 Minimum {
            get {
                return (Int32)base.Minimum;
            }
            set {
                base.Minimum = value;
            }
        }
        public IntUpDown() {
            this.InitializeComponent();
        }
        private void InitializeComponent() {
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // IntUpDown
            // 
            this.TextAlign = HorizontalAlignment.Right;
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

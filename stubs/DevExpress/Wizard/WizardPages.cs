// Stand-in for DevExpress XtraWizard: the wizard pages, the page events' arguments and the direction enum.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>Direction of a page change.</summary>
    public enum Direction
    {
        Forward,
        Backward
    }

    /// <summary>Base of the wizard pages (a panel shown while it is the selected page).</summary>
    [ToolboxItem(false)]
    public class BaseWizardPage : Panel
    {
        /// <summary>Raised on the current page before the wizard leaves it; set Valid to false to stay.</summary>
        public event WizardPageValidatingEventHandler PageValidating;

        internal bool Validate(Direction direction, out string errorText)
        {
            WizardPageValidatingEventArgs e = new WizardPageValidatingEventArgs(direction);
            if (PageValidating != null)
            {
                PageValidating(this, e);
            }
            errorText = e.ErrorText;
            return e.Valid;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            WizardControl wizard = Parent as WizardControl;
            if (wizard != null)
            {
                wizard.UpdatePageTexts();
            }
        }
    }

    /// <summary>An inner page; its Text and DescriptionText are shown in the wizard's header.</summary>
    public class WizardPage : BaseWizardPage
    {
        private string _DescriptionText = string.Empty;

        public string DescriptionText
        {
            get { return _DescriptionText; }
            set
            {
                _DescriptionText = value ?? string.Empty;
                WizardControl wizard = Parent as WizardControl;
                if (wizard != null)
                {
                    wizard.UpdatePageTexts();
                }
            }
        }
    }

    /// <summary>
    /// Base of the welcome and completion pages, which show their own texts: Text as the title, a body
    /// text and, at the bottom, ProceedText.
    /// </summary>
    public class BaseWelcomeWizardPage : BaseWizardPage
    {
        private readonly Label _TitleLabel = new Label();
        private readonly Label _BodyLabel = new Label();
        private readonly Label _ProceedLabel = new Label();

        public BaseWelcomeWizardPage()
        {
            _TitleLabel.Dock = DockStyle.Top;
            _TitleLabel.Height = 40;
            _TitleLabel.Font = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold);
            _ProceedLabel.Dock = DockStyle.Bottom;
            _ProceedLabel.Height = 30;
            _BodyLabel.Dock = DockStyle.Fill;
            Controls.Add(_BodyLabel);
            Controls.Add(_TitleLabel);
            Controls.Add(_ProceedLabel);
        }

        public string ProceedText
        {
            get { return _ProceedLabel.Text; }
            set { _ProceedLabel.Text = value; }
        }

        internal string BodyText
        {
            get { return _BodyLabel.Text; }
            set { _BodyLabel.Text = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _TitleLabel.Text = Text;
        }
    }

    /// <summary>The first page, with an introduction.</summary>
    public class WelcomeWizardPage : BaseWelcomeWizardPage
    {
        public string IntroductionText
        {
            get { return BodyText; }
            set { BodyText = value; }
        }
    }

    /// <summary>The last page, with a closing text.</summary>
    public class CompletionWizardPage : BaseWelcomeWizardPage
    {
        public string FinishText
        {
            get { return BodyText; }
            set { BodyText = value; }
        }
    }

    /// <summary>Arguments of the page-validating event.</summary>
    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction)
        {
            Direction = direction;
            Valid = true;
        }

        public Direction Direction { get; private set; }

        /// <summary>False keeps the wizard on the page.</summary>
        public bool Valid { get; set; }

        /// <summary>Shown by the wizard when Valid is false.</summary>
        public string ErrorText { get; set; }
    }

    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    /// <summary>Arguments of the selected-page-changed event.</summary>
    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; private set; }

        public BaseWizardPage Page { get; private set; }

        public Direction Direction { get; private set; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    /// <summary>Arguments of the selected-page-changing event; Cancel keeps the current page.</summary>
    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
            : base(prevPage, page, direction)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    /// <summary>Arguments of the Back and Next button clicks; Handled stops the page change.</summary>
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; private set; }

        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
}

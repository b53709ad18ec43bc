// Stand-in for DevExpress XtraWizard: a wizard showing its pages in order with Back / Next (Finish) / Cancel buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// Shows one page of Pages at a time. Inner pages get a header with their Text and DescriptionText.
    /// Next validates the page (PageValidating, forward) and moves on; on the last page it is the Finish
    /// button: FinishClick, then the form closes with DialogResult.OK. Cancel raises CancelClick and
    /// closes the form with DialogResult.Cancel. A failed validation shows its ErrorText beside the buttons.
    /// </summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly WizardPageCollection _Pages;
        private readonly Panel _Header = new Panel();
        private readonly Label _TitleLabel = new Label();
        private readonly Label _DescriptionLabel = new Label();
        private readonly Panel _ButtonBar = new Panel();
        private readonly Label _ErrorLabel = new Label();
        private readonly Button _PreviousButton = new Button();
        private readonly Button _NextButton = new Button();
        private readonly Button _CancelButton = new Button();
        private BaseWizardPage _SelectedPage;
        private string _NextText = "&Next >";
        private string _FinishText = "&Finish";
        private int _InitCount;

        public WizardControl()
        {
            _Pages = new WizardPageCollection(this);

            _TitleLabel.Dock = DockStyle.Top;
            _TitleLabel.Height = 22;
            _TitleLabel.Font = new Font(Font, FontStyle.Bold);
            _DescriptionLabel.Dock = DockStyle.Fill;
            _DescriptionLabel.Padding = new Padding(12, 0, 0, 0);
            _Header.Dock = DockStyle.Top;
            _Header.Height = 60;
            _Header.Padding = new Padding(8, 6, 8, 2);
            _Header.BackColor = SystemColors.Window;
            _Header.Controls.Add(_DescriptionLabel);
            _Header.Controls.Add(_TitleLabel);

            _PreviousButton.Text = "< &Back";
            _CancelButton.Text = "Cancel";
            _NextButton.Text = _NextText;
            _ErrorLabel.ForeColor = Color.Red;
            _ErrorLabel.Dock = DockStyle.Fill;
            _ErrorLabel.TextAlign = ContentAlignment.MiddleLeft;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Right;
            buttons.AutoSize = true;
            buttons.WrapContents = false;
            buttons.Controls.Add(_PreviousButton);
            buttons.Controls.Add(_NextButton);
            buttons.Controls.Add(_CancelButton);
            _ButtonBar.Dock = DockStyle.Bottom;
            _ButtonBar.Height = 40;
            _ButtonBar.Padding = new Padding(8, 4, 4, 4);
            _ButtonBar.Controls.Add(_ErrorLabel);
            _ButtonBar.Controls.Add(buttons);

            _PreviousButton.Click += delegate { MovePrevious(); };
            _NextButton.Click += delegate { MoveNext(); };
            _CancelButton.Click += delegate { CancelWizard(); };

            Controls.Add(_Header);
            Controls.Add(_ButtonBar);
            UpdatePageTexts();
        }

        /// <summary>The pages, in the order they are shown.</summary>
        public WizardPageCollection Pages
        {
            get { return _Pages; }
        }

        /// <summary>The page shown; setting it raises SelectedPageChanging and SelectedPageChanged.</summary>
        [Browsable(false)]
        public BaseWizardPage SelectedPage
        {
            get { return _SelectedPage; }
            set
            {
                Direction direction = _Pages.IndexOf(value) < _Pages.IndexOf(_SelectedPage) ? Direction.Backward : Direction.Forward;
                SelectPage(value, direction, true);
            }
        }

        /// <summary>The Back button.</summary>
        public Button PreviousButton
        {
            get { return _PreviousButton; }
        }

        /// <summary>The Next button; on the last page it is the Finish button.</summary>
        public Button NextButton
        {
            get { return _NextButton; }
        }

        /// <summary>The Cancel button.</summary>
        public Button CancelButton
        {
            get { return _CancelButton; }
        }

        public string PreviousText
        {
            get { return _PreviousButton.Text; }
            set { _PreviousButton.Text = value; }
        }

        public string NextText
        {
            get { return _NextText; }
            set { _NextText = value; UpdateButtons(); }
        }

        public string FinishText
        {
            get { return _FinishText; }
            set { _FinishText = value; UpdateButtons(); }
        }

        public string CancelText
        {
            get { return _CancelButton.Text; }
            set { _CancelButton.Text = value; }
        }

        /// <summary>Caption of a help button (kept as a setting; no help button is shown).</summary>
        public string HelpText { get; set; }

        /// <summary>How a page image is laid out (kept as a setting).</summary>
        public ImageLayout ImageLayout { get; set; }

        public event WizardPageChangingEventHandler SelectedPageChanging;

        public event WizardPageChangedEventHandler SelectedPageChanged;

        /// <summary>Raised by the Next button before the page is validated; Handled stops the move.</summary>
        public event WizardCommandButtonClickEventHandler NextClick;

        /// <summary>Raised by the Finish button; Cancel keeps the wizard open.</summary>
        public event CancelEventHandler FinishClick;

        /// <summary>Raised by the Cancel button; Cancel keeps the wizard open.</summary>
        public event CancelEventHandler CancelClick;

        public void BeginInit()
        {
            _InitCount++;
        }

        public void EndInit()
        {
            if (_InitCount > 0)
            {
                _InitCount--;
            }
            SelectFirstPage();
        }

        private void SelectFirstPage()
        {
            if (_InitCount == 0 && _SelectedPage == null && _Pages.Count > 0)
            {
                SelectPage(_Pages[0], Direction.Forward, false);
            }
        }

        internal void OnPageAdded(BaseWizardPage page)
        {
            if (page.Parent != this)
            {
                Controls.Add(page);
            }
            SelectFirstPage();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The designer resumes layout without performing it; place the pages and buttons now.
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            BaseWizardPage page = e.Control as BaseWizardPage;
            if (page != null)
            {
                page.Dock = DockStyle.Fill;
                // The front control is docked last, so the page takes what the header and buttons leave.
                page.BringToFront();
                page.Visible = page == _SelectedPage;
            }
        }

        private void SelectPage(BaseWizardPage page, Direction direction, bool raiseEvents)
        {
            if (page == _SelectedPage)
            {
                return;
            }
            BaseWizardPage previous = _SelectedPage;
            if (raiseEvents && SelectedPageChanging != null)
            {
                WizardPageChangingEventArgs changing = new WizardPageChangingEventArgs(previous, page, direction);
                SelectedPageChanging(this, changing);
                if (changing.Cancel)
                {
                    return;
                }
            }
            _SelectedPage = page;
            foreach (BaseWizardPage p in _Pages)
            {
                p.Visible = p == page;
            }
            _ErrorLabel.Text = string.Empty;
            UpdatePageTexts();
            if (raiseEvents && SelectedPageChanged != null)
            {
                SelectedPageChanged(this, new WizardPageChangedEventArgs(previous, page, direction));
            }
        }

        private void MoveNext()
        {
            int index = _Pages.IndexOf(_SelectedPage);
            if (index < 0)
            {
                return;
            }
            if (index == _Pages.Count - 1)
            {
                FinishWizard();
                return;
            }
            WizardCommandButtonClickEventArgs e = new WizardCommandButtonClickEventArgs(_SelectedPage);
            if (NextClick != null)
            {
                NextClick(this, e);
            }
            if (!e.Handled && ValidatePage(Direction.Forward))
            {
                SelectPage(_Pages[index + 1], Direction.Forward, true);
            }
        }

        private void MovePrevious()
        {
            int index = _Pages.IndexOf(_SelectedPage);
            if (index > 0 && ValidatePage(Direction.Backward))
            {
                SelectPage(_Pages[index - 1], Direction.Backward, true);
            }
        }

        private void FinishWizard()
        {
            if (!ValidatePage(Direction.Forward))
            {
                return;
            }
            CancelEventArgs e = new CancelEventArgs();
            if (FinishClick != null)
            {
                FinishClick(this, e);
            }
            if (!e.Cancel)
            {
                CloseForm(DialogResult.OK);
            }
        }

        private void CancelWizard()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (CancelClick != null)
            {
                CancelClick(this, e);
            }
            if (!e.Cancel)
            {
                CloseForm(DialogResult.Cancel);
            }
        }

        private bool ValidatePage(Direction direction)
        {
            string errorText;
            if (_SelectedPage.Validate(direction, out errorText))
            {
                return true;
            }
            _ErrorLabel.Text = errorText ?? string.Empty;
            return false;
        }

        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            if (form == null)
            {
                return;
            }
            form.DialogResult = result;
            if (!form.Modal)
            {
                form.Close();
            }
        }

        internal void UpdatePageTexts()
        {
            WizardPage inner = _SelectedPage as WizardPage;
            // Welcome and completion pages get no header here, while the library gives them their
            // own layout.
            _Header.Visible = inner != null;
            if (inner != null)
            {
                _TitleLabel.Text = inner.Text;
                _DescriptionLabel.Text = inner.DescriptionText;
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            int index = _Pages.IndexOf(_SelectedPage);
            _PreviousButton.Enabled = index > 0;
            _NextButton.Enabled = index >= 0;
            _NextButton.Text = index >= 0 && index == _Pages.Count - 1 ? _FinishText : _NextText;
        }
    }

    /// <summary>The pages of a wizard.</summary>
    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl _Owner;

        internal WizardPageCollection(WizardControl owner)
        {
            _Owner = owner;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (BaseWizardPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            _Owner.OnPageAdded(item);
        }
    }
}

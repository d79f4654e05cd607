/*
 * Hosts child forms as tabs inside the main window: each opened form lives in its own panel inside
 * panelFormShow and has a CircularCloseButton tab in panelItemButtons, and the two are linked
 * through the form's Name via CreateControlName and the button's ButtonFlag. ShowForm is the entry
 * point: it either reuses an existing tab (reshowing a closed one or shifting it into view) or
 * hands off to ShowNewForm to build a new tab and panel. Tabs run left to right with a 5-pixel gap
 * and are ordered by ShowIndex; when a tab would fall outside the bar, the whole strip is shifted
 * horizontally instead of scrolled. Clicking a tab switches the visible panel and fires the unload
 * and load hooks. The close event calls the form's close hook, closes the gap in the strip and
 * returns to the home page, and ShowClosePageButtons runs after each layout change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Equipment.ICipherKeyboard;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.BaseControls.Enums;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.Util.Log;
using BaseForm = OBTEDEX.WindowsPOS.BaseControls.Forms.BaseForm;
using OBTEDEX.Util;
using Panel = System.Windows.Forms.Panel;

namespace OBTEDEX.WindowsPOS.Client
{
    public partial class FormMainTrilogy : MainForm
    {
        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="form"></param>
        private void ShowForm(BaseForm form)
        {
            // An empty formName stands for a null form or the main form itself, and then the loop
            // below unloads the first hosted form of every panel.
            string formName = string.Empty;
            IEnumerable<Panel> panels = panelFormShow.Controls.OfType<Panel>();
            if (form != null && form != this)
            {
                formName = form.Name;
            }
            // For each content panel, the first hosted form whose Name differs from the requested
            // one gets its UnLoadForm hook, and then the inner loop stops; a form with the
            // requested name is skipped, so the target is not unloaded before being shown again.
            foreach (var panel1 in panels)
            {
                foreach (var item in panel1.Controls.OfType<BaseForm>())
                {
                    if (string.IsNullOrEmpty(formName) || item.Name != formName)
                    {
                        var charge = item as IUnLoadFormFunciton;
                        if (charge != null)
                            charge.UnLoadForm();
                        break;
                    }
                }
            }

            if (form == null)
            {
                ShowHomePage();
            }
            else
            {
                // Reached when the main form itself is passed: nothing is hosted, although the
                // hosted forms were already unloaded above.
                if (form == this)
                {
                    return;
                }
                // Same normalisation as in ShowNewForm: a zero minimum or maximum size is replaced
                // by the form's current size, so an embedded form keeps a fixed size unless it
                // declares its own limits.
                form.BorderWidth = 0;
                form.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                form.AutoSize = false;
                if (form.MinimumSize.Width == 0 && form.MinimumSize.Height == 0)
                    form.MinimumSize = form.Size;
                if (form.MaximumSize.Width == 0 && form.MaximumSize.Height == 0)
                    form.MaximumSize = form.Size;
                btnHomePage.IsSelected = false;
                // A form without a Name cannot be matched to a tab or panel, so it is normalised
                // but not shown.
                if (string.IsNullOrEmpty(formName))
                {
                    return;
                }
                if (formName == "FormHomePage")
                {
                    ShowHomePage();
                }
                else
                {
                    // A tab whose ButtonFlag equals this form's name means the form was opened
                    // before; otherwise ShowNewForm creates the tab and panel.
                    IEnumerable<CircularCloseButton> circularCloseButtons = panelItemButtons.Controls.OfType<CircularCloseButton>();
                    if (circularCloseButtons != null && circularCloseButtons.Any(T => T.ButtonFlag == formName))
                    {
                        foreach (var circuButton in circularCloseButtons)
                        {
                            circuButton.IsSelected = false;
                        }
                        //选中的按钮
                        var selectCircuButton = circularCloseButtons.First(T => T.ButtonFlag == formName);
                        selectCircuButton.IsSelected = true;
                        // A hidden tab belongs to a form whose tab was closed. It is reopened at
                        // the right end of the strip with a ShowIndex one above the highest,
                        // counting hidden tabs too, so it sorts after every other tab.
                        if (!selectCircuButton.Visible)
                        {
                            int maxIndex = circularCloseButtons.Max(T => T.ShowIndex);
                            CircularCloseButton lastShowButton = null;
                            var buttonShowInBar = circularCloseButtons.Where(T => T.Visible);
                            if (buttonShowInBar != null && buttonShowInBar.Any())
                            {
                                lastShowButton = buttonShowInBar.First(T => T.ShowIndex == buttonShowInBar.Max(P => P.ShowIndex));
                            }
                            if (lastShowButton != null)
                            {
                                // Example: with a bar 600 wide, the last visible tab at X=500 and
                                // 80 wide, and a 100-wide tab to add, 500+80+5+100=685 gives
                                // moveWidth 85. All visible tabs shift left by 85, so the last
                                // lands at 415 and the reopened tab at 415+80+5=500, ending
                                // exactly at 600.
                                if (lastShowButton.Location.X + lastShowButton.Width + 5 + selectCircuButton.Width > panelItemButtons.Width)
                                {
                                    int moveWidth = lastShowButton.Location.X + lastShowButton.Width + 5 + selectCircuButton.Width - panelItemButtons.Width;
                                    foreach (var button in circularCloseButtons.Where(T => T.Visible).OrderByDescending(P => P.ShowIndex))
                                    {
                                        button.Location = new Point(button.Location.X - moveWidth, button.Location.Y);
                                    }
                                }
                                selectCircuButton.ShowIndex = maxIndex + 1;
                                selectCircuButton.Visible = true;
                                // Reads lastShowButton's location after the shift above, so the
                                // reopened tab sits 5 pixels after it.
                                selectCircuButton.Location = new Point(lastShowButton.Location.X + lastShowButton.Width + 5, 0);
                            }
                            else//如果都不显示 表明是全部点击了关闭
                            {
                                // No visible tab remains, so the reopened tab starts at the left
                                // edge.
                                selectCircuButton.ShowIndex = maxIndex + 1;
                                selectCircuButton.Visible = true;
                                selectCircuButton.Location = new Point(0, 0);
                            }
                        }
                        else
                        {
                            // The tab is already visible but may lie outside the bar after earlier
                            // shifts. The visible tabs move right by the negative offset, which
                            // puts this tab's left edge at 0.
                            if (selectCircuButton.Location.X < 0)
                            {
                                foreach (var button in circularCloseButtons.Where(T => T.Visible).OrderByDescending(P => P.ShowIndex))
                                {
                                    button.Location = new Point(button.Location.X - selectCircuButton.Location.X, button.Location.Y);
                                }
                            }
                            else if (selectCircuButton.Location.X + selectCircuButton.Width > panelItemButtons.Width)
                            {
                                // Off to the right, every visible tab moves left by the overflow.
                                // For example, with a bar 600 wide and the tab at X=560 and 80
                                // wide, the overflow is 40, and the tab ends at 520+80=600.
                                foreach (var button in circularCloseButtons.Where(T => T.Visible).OrderByDescending(P => P.ShowIndex))
                                {
                                    button.Location = new Point(button.Location.X - (selectCircuButton.Location.X + selectCircuButton.Width - panelItemButtons.Width), button.Location.Y);
                                }
                            }
                        }
                        // The currently visible content panel is swapped for this form's panel,
                        // which is found by the "panelShow" name derived from the form name.
                        Panel showPanel = panelFormShow.Controls.OfType<Panel>().FirstOrDefault(T => T.Visible);
                        string panelFormName = CreateControlName(formName, 1);
                        if (showPanel.Name != panelFormName)
                        {
                            showPanel.Visible = false;
                            var formPanel = panelFormShow.Controls.OfType<Panel>().FirstOrDefault(T => T.Name == panelFormName);
                            formPanel.Visible = true;
                            showPanel = formPanel;
                            // IsNeedReplace is forced on when the target panel is empty or holds a
                            // hidden form; otherwise the value the form already carries decides
                            // below.
                            if (formPanel.Controls == null || formPanel.Controls.Count == 0)
                            {
                                form.IsNeedReplace = true;
                            }
                            else
                            {
                                foreach (var control in formPanel.Controls.OfType<BaseForm>())
                                {
                                    //已经打开过子窗口，再次点击才切换
                                    if (!control.Visible)
                                    {
                                        form.IsNeedReplace = true;
                                    }
                                }
                            }
                        }
                        // Replace path: the passed instance is embedded in the panel, and every
                        // other BaseForm in it is disposed before the panel is cleared, so the
                        // panel keeps a single form. Tag and Size are reset from the form's size
                        // as in ShowNewForm.
                        if (form.IsNeedReplace)
                        {
                            form.CaptionHeight = 0;
                            form.ControlBox = false;
                            form.FormBorderStyle = FormBorderStyle.None;
                            form.TopLevel = false;
                            foreach (var control in showPanel.Controls.OfType<BaseForm>())
                            {
                                if (control == form)
                                {
                                    continue;
                                }
                                control.Dispose();
                            }
                            showPanel.Anchor = AnchorStyles.None;
                            showPanel.Tag = form.Size;
                            showPanel.Size = form.Size;
                            showPanel.MinimumSize = form.MinimumSize;
                            form.Dock = DockStyle.Fill;
                            showPanel.Controls.Clear();
                            showPanel.Controls.Add(form);
                            form.Show();
                            // These hooks run after Show, with LoadForm first and RefreshData
                            // second.
                            var control1 = form as ILoadFormFunction;
                            if (control1 != null)
                                control1.LoadForm();
                            var refresh = form as IRefreshFormData;
                            if (refresh != null)
                                refresh.RefreshData();
                        }
                        else
                        {
                            // Reuse path: the passed instance is not embedded. The already hosted
                            // form with the same Name gets RefreshData and then LoadForm, which is
                            // the reverse of the replace path's order.
                            foreach (var control in showPanel.Controls.OfType<BaseForm>())
                            {
                                if (control.Name == form.Name)
                                {
                                    var refresh = control as IRefreshFormData;
                                    if (refresh != null)
                                        refresh.RefreshData();
                                    var control1 = control as ILoadFormFunction;
                                    if (control1 != null)
                                        control1.LoadForm();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        ShowNewForm(form);
                    }
                    // Runs for both existing and new tabs, after all tab positions are final.
                    ShowClosePageButtons();
                }
            }
        }

        /// <summary>
        /// Builds the control names that tie a form to its tab (type 0, "btnClose" prefix) and to
        /// its content panel (type 1, "panelShow" prefix); any other type gives an empty string.
        /// Dots become underscores, so "Sales.Order" with type 1 gives "panelShowSales_Order".
        /// formName must not be null because Replace is called on it.
        /// </summary>
        private string CreateControlName(string formName, int controlType)
        {
            if (controlType == 0)
            {
                return string.Format("btnClose{0}", formName.Replace('.', '_'));
            }
            else if (controlType == 1)
            {
                return string.Format("panelShow{0}", formName.Replace('.', '_'));
            }
            else
            {
                return string.Empty;
            }
        }

        private void ShowNewForm(BaseForm form)
        {
            // Creates the tab button and content panel for a form that has no tab yet. Both
            // control names come from form.Name, while ButtonFlag keeps the raw name that ShowForm
            // and the close handlers look up. Click switches tabs and ClickCloseEvent closes them.
            string formName = form.Name;
            CircularCloseButton button = new CircularCloseButton();
            button.Name = CreateControlName(formName, 0);
            button.ButtonFlag = formName;
            button.Height = this.panelItemButtons.Height;
            // The close glyph is a square half the bar's height.
            button.CloseButtonSize = new Size(this.panelItemButtons.Height / 2, this.panelItemButtons.Height / 2);
            button.Font = new Font("微软雅黑", 11f);
            button.BaseColor = Color.FromArgb(240, 240, 240);
            button.CloseButtonType = CircularCloseButton.ShowCloseButtonTypeEnum.SolidRect;
            button.CloseButtonBackColor = Color.FromArgb(51, 181, 229);
            button.CloseButtonForeColor = Color.White;
            button.Radius = 4;
            button.Click += this.CloseButton_Click;
            button.ClickCloseEvent += this.CloseButton_ClickCloseEvent;
            // Every existing panel is hidden, so the new panel is the only visible one.
            if (panelFormShow.Controls != null
               && panelFormShow.Controls.OfType<Panel>().Any())
            {
                panelFormShow.Controls.OfType<Panel>().ForEach(T =>
                {
                    T.Visible = false;
                });
            }
            Panel panel = new Panel();
            panel.Name = CreateControlName(formName, 1);
            panel.Visible = true;
            // Anchor None keeps the panel from stretching with panelFormShow, and Tag stores the
            // form's size alongside it.
            panel.Anchor = AnchorStyles.None;
            panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel.Tag = form.Size;
            panel.Size = form.Size;
            panel.MinimumSize = form.MinimumSize;
            form.BorderWidth = 0;
            form.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            form.AutoSize = false;
            if (form.MinimumSize.Width == 0 && form.MinimumSize.Height == 0)
                form.MinimumSize = form.Size;

            if (form.MaximumSize.Width == 0 && form.MaximumSize.Height == 0)
                form.MaximumSize = form.Size;

            // As in ShowForm's replace path, the caption and border are removed and TopLevel is
            // cleared, which WinForms requires before a Form can be added to another control's
            // Controls.
            form.CaptionHeight = 0;
            form.ControlBox = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            panel.Controls.Add(form);
            form.Dock = DockStyle.Fill;
            // The tab shows the form's Text, and AutoSetWidth runs before any placement, so the
            // overflow test below uses the button's width after that call.
            button.Text = form.Text;
            button.AutoSetWidth();
            button.Visible = true;
            // If no tab is visible, the new tab starts at X=0.
            int btnX = 0;
            var buttons = panelItemButtons.Controls.OfType<CircularCloseButton>();

            // ShowIndex is one above the highest index among all tabs, hidden ones included; with
            // no tabs, it keeps the button's default.
            if (buttons != null && buttons.Any())
            {
                button.ShowIndex = buttons.Max(T => T.ShowIndex) + 1;
            }
            if (buttons != null && buttons.Any(T => T.Visible))
            {
                int maxIndex = buttons.Where(T => T.Visible).Max(T => T.ShowIndex);
                var lastButton = buttons.First(T => T.ShowIndex == maxIndex);
                // Same overflow shift as in ShowForm: visible tabs move left so that the new tab,
                // placed 5 pixels after the last one, ends at the bar's right edge.
                if (lastButton.Location.X + lastButton.Width + 5 + button.Width > panelItemButtons.Width)
                {
                    int moveWidth = lastButton.Location.X + lastButton.Width + 5 + button.Width - panelItemButtons.Width;
                    foreach (var circularButton in buttons.Where(T => T.Visible).OrderByDescending(P => P.ShowIndex))
                    {
                        circularButton.Location = new Point(circularButton.Location.X - moveWidth, circularButton.Location.Y);
                    }
                }
                btnX = lastButton.Location.X + lastButton.Width + 5;
            }
            // buttons is evaluated lazily over panelItemButtons.Controls, but this deselect loop
            // runs before the new button is added, so the new button is not included.
            foreach (var testButton in buttons)
            {
                testButton.IsSelected = false;
            }
            button.IsSelected = true;
            panelItemButtons.Controls.Add(button);
            button.Location = new Point(btnX, 0);
            // The tab strip is refreshed before the panel is added and the form is shown. LoadForm
            // runs last, and RefreshData is not called for a new form.
            ShowClosePageButtons();
            panelFormShow.Controls.Add(panel);
            form.Show();
            var control = form as ILoadFormFunction;
            if (control != null)
                control.LoadForm();
        }

        /// <summary>
        /// 关闭窗口回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool CloseButton_ClickCloseEvent(object sender, EventArgs e)
        {
            // Returns true once handled and false when sender is null.
            CircularCloseButton closeButton = sender as CircularCloseButton;
            if (sender != null)
            {
                string formPanelName = CreateControlName(closeButton.ButtonFlag, 1);
                // All panels are hidden first, and the home page is shown at the end.
                panelFormShow.Controls.OfType<Panel>().ForEach(T =>
                {
                    T.Visible = false;
                });
                Panel shouPanel = panelFormShow.Controls.OfType<Panel>().FirstOrDefault(T => T.Name == formPanelName);
                if (shouPanel != null)
                {
                    // Only the first BaseForm in the tab's panel gets CloseForm; the panel and the
                    // tab button themselves are not removed here.
                    BaseForm form = shouPanel.Controls.OfType<BaseForm>().FirstOrDefault();
                    if (form != null)
                    {
                        var control = form as ICloseFormFunction;
                        if (control != null)
                            control.CloseForm();
                    }
                }
                var controls = panelItemButtons.Controls.OfType<CircularCloseButton>();
                controls.ForEach(T =>
                {
                    T.IsSelected = false;
                });
                // Closes the gap: each visible tab with a larger ShowIndex moves left by the
                // closed tab's width plus the 5-pixel spacing, for example 85 pixels for an
                // 80-wide tab.
                if (controls.Any(T => T.Name != closeButton.ButtonFlag && T.Visible && T.ShowIndex > closeButton.ShowIndex))
                {
                    foreach (var button in controls.Where(T => T.Visible && T.ShowIndex > closeButton.ShowIndex))
                    {
                        button.Location = new Point(button.Location.X - 5 - closeButton.Width, button.Location.Y);
                    }
                }
                this.ShowHomePage();
                this.ShowClosePageButtons();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Switches to the clicked tab's panel, visiting each panel once. A visible form is
        /// unloaded, then only the panel whose name matches the tab stays visible and its form is
        /// loaded, so clicking the already active tab unloads and reloads its form.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            btnHomePage.IsSelected = false;
            CircularCloseButton closeButton = sender as CircularCloseButton;
            if (sender == null)
            {
                return;
            }
            string formPanelName = CreateControlName(closeButton.ButtonFlag, 1);
            panelFormShow.Controls.OfType<Panel>().ForEach(T =>
            {
                BaseForm form = T.Controls.OfType<BaseForm>().FirstOrDefault();
                if (form != null && T.Visible)
                {
                    var control = form as IUnLoadFormFunciton;
                    if (control != null)
                        control.UnLoadForm();
                }
                T.Visible = T.Name == formPanelName;
                if (T.Visible && form != null)
                {
                    var control = form as ILoadFormFunction;
                    if (control != null)
                        control.LoadForm();
                }
            });
            panelItemButtons.Controls.OfType<CircularCloseButton>().ForEach(T =>
            {
                // Selection moves to the clicked tab by comparing button Names.
                T.IsSelected = closeButton.Name == T.Name;
            });
            ShowClosePageButtons();
        }

        /// <summary>
        /// Delegates to ShowHomePage, the same target ShowForm uses for a null form or the
        /// "FormHomePage" name.
        /// </summary>
        private void btnHomePage_Click(object sender, EventArgs e)
        {
            ShowHomePage();
        }
    }
}

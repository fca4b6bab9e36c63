/*
 * Builds the clickable phone picture for button programming from the XML phone-type configuration.
 * It places a grid of feature labels, soft-button labels, navigator labels and a page label on
 * PhotoImagePanel, and binds each grid label to a POPFeatures record. DisplayGrid parses the phone
 * node, delegating navigator, soft-button and page-label nodes to the Display* helpers. It then
 * orders grid positions column by column through sortPoints to number the features. Navigator
 * clicks change OnPage or OnExpPage and redraw through GoToPage or GoToExpPage. Text-box focus
 * handlers turn a box name and the current page into a feature number, then write edited label
 * text back and keep the parent's dirty flag in step.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Imaging;
using System . Collections . Generic ;

namespace Galdevia . IPOffice . Manager
{
/// <summary>
/// Summary description for UserControlButtonProgramming .
/// </summary>
public partial class UserControlButtonProgramming : UserControl
{
#region Private Methods
/// <summary>
/// Display features grid.
/// </summary>
private void DisplayGrid(string phonetype)
{
int featureWidth = 0;
int featureHeight = 0;

// Both counters restart at zero on every redraw; DisplayPhoneButtons and the renaming loop below
// both advance buttonIndex, so the order of those steps decides the names.
labelIndex = 0;
buttonIndex = 0;

Point SetPoint = new Point();

Hashtable points = new Hashtable();

ArrayList al = new ArrayList();

bool hasLabelNumbering = false;

// The position tables are cleared first because Hashtable.Add throws on a duplicate key, which a
// second call would otherwise hit at the same coordinates.
htPhoneSoftButtonList.Clear();
htExpSoftButtonList.Clear();

phonePoints.Clear();
expPoints.Clear();

PhotoImagePanel.Controls.Clear();
// The element name is "PT" plus the phone type with "+" spelled "PLUS", since '+' is not allowed
// in an XML element name, followed by the GetPostFix suffix.
XmlNode phone = Validation.PhoneTypeConfigDocument.SelectSingleNode("PhoneTypes/PT" + phonetype.Replace("+","PLUS") + GetPostFix(phonetype));

// Font sizes are parsed with en-US rules so a '.' decimal separator reads the same on machines
// with other regional settings.
System . Globalization . CultureInfo cultureEnUs = new System . Globalization . CultureInfo ("en-US");

if (phone != null)
{
foreach (XmlNode configNode in phone)
{
switch (configNode.Name)
{
case "LabelFont":
// The size is cached only the first time per phone_type; later values in the configuration for the
// same type are ignored.
if (!LabelFontForPhone.ContainsKey(phone_type))
LabelFontForPhone.Add((SupportedPhoneTypes)phone_type, Convert.ToSingle(configNode.InnerXml, cultureEnUs));

break;

case "TextBoxFont":
if (!TextBoxFontForPhone.ContainsKey (phone_type))
TextBoxFontForPhone.Add((SupportedPhoneTypes)phone_type, Convert.ToSingle(configNode.InnerXml, cultureEnUs));

break;

case "Phone":
CellPositionLabelNumber.Clear();
POPTableLayoutPanel pl = new POPTableLayoutPanel();
pl.Tag = "PhonePanel";
pl.AutoSize = true;
pl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
pl.ForeColor = System.Drawing.SystemColors.MenuText;

foreach (XmlNode buttonNode in configNode)
{
switch (buttonNode.Name)
{
case "X":
// X and Y are offsets added to PhotoImagePanel's own location; the panel location is applied only
// after every child node is read, so their order in the XML does not matter.
SetPoint.X = PhotoImagePanel.Location.X + Convert.ToInt32(buttonNode.InnerXml);
break;

case "Y":
SetPoint.Y = PhotoImagePanel.Location.Y + Convert.ToInt32(buttonNode.InnerXml);
break;

case "Rows":
pl.RowCount = Convert.ToInt32(buttonNode.InnerXml);
break;

case "Columns":
pl.ColumnCount = Convert.ToInt32(buttonNode.InnerXml);
DisplayFeatureColumnCount = pl.ColumnCount;
break;

case "Width":
featureWidth = Convert.ToInt32(buttonNode.InnerXml);
break;

case "Height":
featureHeight = Convert.ToInt32(buttonNode.InnerXml);
if (!LabelHeightForPhone.ContainsKey(phone_type))
LabelHeightForPhone.Add(phone_type, featureHeight);

break;

case "PageCount":
PageCount = Convert.ToInt32(buttonNode.InnerXml);

if (PageCount > 1)
{
if (lblPage != null)
lblPage.Visible = true;
}
else
{
if (lblPage != null)
lblPage.Visible = false;
}
break;

case "LabelNumbering":
foreach (XmlNode configuration in buttonNode)
{
String ItemRow = configuration.Attributes.GetNamedItem("Row").Value;
String ItemColumn = configuration.Attributes.GetNamedItem("Column").Value;
String ItemLabelNumber = configuration.Attributes.GetNamedItem("LabelNumber").Value;

CellPositionLabelNumber.Add(new TableLayoutPanelCellPosition(Convert.ToInt32(ItemColumn), Convert.ToInt32(ItemRow)), ItemLabelNumber);
}
break;
}
}

pl.Location = SetPoint;

pl.Controls.Clear();

if (pl.RowCount == 1 && pl.ColumnCount == 1)
{
pl.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
pl.BackColor = stringToColor ("EFF0F4");
}
else
{
pl.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
pl.BackColor = stringToColor ("EFF0F4");
}

// Cells are filled column by column, so without positional numbering the creation order is
// column-major; each label is 6 pixels wider than the configured feature width.
for (int col = 0; col < pl.ColumnCount; col ++)
{
for (int rows = 0; rows < pl.RowCount; rows ++)
{
Label l = new Label ();
l.Margin = new System.Windows.Forms.Padding (0);
l.Padding = new System.Windows.Forms.Padding (0);
l.Width = featureWidth + 6;
l.Height = featureHeight;
l.Enabled = false;

// The cached size is applied in pixels, and any size under 10 is also made bold.
if (LabelFontForPhone.ContainsKey (phone_type))
{
l.Font = new System.Drawing.Font(l.Font.FontFamily, LabelFontForPhone[phone_type], l.Font.Style, System.Drawing.GraphicsUnit.Pixel);
}
if (l.Font.Size < 10.0F)
{
l.Font = new Font(l.Font, l.Font.Style | FontStyle.Bold);
}
l.ForeColor = Color.Black;
l.BackColor = Color.White;

// A cell with a configured number is named "lblFeature<number>"; a single cell without one
// switches the whole grid to numbering by screen position below.
if (CellPositionLabelNumber.ContainsKey(new TableLayoutPanelCellPosition(col, rows)))
{
l.Name = "lblFeature" + CellPositionLabelNumber[new TableLayoutPanelCellPosition(col, rows)];
}
else
{
hasLabelNumbering = true;
}
l.TabIndex = ++lbltabIndex;
if (pl.RowCount == 1 && pl.ColumnCount == 1)
{
pl.MinimumSize = new Size(l.Width + 2, l.Height + 2 );
}
pl.Controls.Add(l, col, rows);

// The approximate on-screen corner of the cell is the lookup key into points, so each cell must
// produce a distinct point or Hashtable.Add throws.
Point point1 = new Point(pl.Location.X + (pl.GetColumn(l) * (l.Width)),
(pl.Location.Y + (pl.GetRow(l) * (l.Height))));

al . Add ( point1 );
points.Add(point1, l);
}
}
PhotoImagePanel.Controls.Add(pl);
// PhonePanelCount goes up once per Phone node; RemoveOldPhoneGrid counts it back down.
PhonePanelCount += 1;
break;

case "Navigator":
DisplayNavControls(configNode, PhotoImagePanel);
break;

case "SoftButton":
// Only soft buttons marked "N" (the phone itself, not an expansion module) are drawn here.
XmlNode newNode = configNode.Attributes.GetNamedItem("isexpansion");
if (newNode.Value == "N")
{
DisplayPhoneButtons(configNode, false,PhotoImagePanel);
}
break;

case "PageLabel":
DisplayPageLabel(configNode, PhotoImagePanel);
break;
}
}

if (hasLabelNumbering)
{
// Soft buttons are renamed in column order: take the smallest X, gather every point no more than
// 10 pixels to its right, remove that column and sort it by Y. For X values 100, 105 and 200 the
// columns are {100, 105} then {200}.
while (phonePoints.Count != 0)
{
ArrayList pointsToCheck = new ArrayList();
int minX = 0;

foreach (Point p in phonePoints)
{
if (p.X < minX || minX == 0)
minX = p.X;
}

foreach (Point x in phonePoints)
{
if (x.X == minX || x.X - 10 <= minX)
{
pointsToCheck.Add(x);
}
}

foreach (Point point in pointsToCheck)
{
phonePoints.Remove(point);
}

Point[] change = sortPoints(pointsToCheck);
foreach (Point point in change)
{
// buttonIndex continues from the count DisplayPhoneButtons left, so with four soft buttons already
// drawn the renamed ones become btnFeature5 onward.
buttonIndex++;
{
((Label)htPhoneSoftButtonList[point]).Name = "btnFeature" + buttonIndex.ToString();
}
}
}
}

Point[] sort = new Point[al.Count];
int sortIndex = 0;

// The grid points are grouped into columns the same way, each sorted column being copied into sort
// at the running sortIndex.
if (hasLabelNumbering)
{
while (al.Count != 0)
{
ArrayList pointsToCheck = new ArrayList();
int minX = 0;

foreach (Point p in al)
{
if ((p.X < minX || minX == 0))
minX = p.X;
}

foreach (Point x in al)
{
if ((x.X == minX || x.X - 10 <= minX))
{
pointsToCheck.Add(x);
}
}

foreach (Point point in pointsToCheck)
{
al.Remove(point);
}
sortPoints(pointsToCheck).CopyTo(sort, sortIndex);
sortIndex += pointsToCheck.Count;
}
}
else
{
sort = new Point[al.Count];
// With every cell explicitly numbered, the column-major creation order is kept as is.
al.CopyTo(sort, 0);
}

ManagedDSSKey key = null;
foreach (Point point in sort)
{
int buttonNumber = 0;
labelIndex++;

if (!hasLabelNumbering)
{
buttonNumber = Convert.ToInt32(ExtractNumber(((Label)points[point]).Name));
}
else
{
buttonNumber = labelIndex;
}
key = (ManagedDSSKey)POPFeatures[buttonNumber];

if (hasLabelNumbering)
((Label)points[point]).Name = "lblFeature" + labelIndex.ToString();

UpdateFeatureLabelProperties((Label)points[point], key, true);
}
}
}

private void RemoveOldControls ()
{
// Walking backwards keeps the remaining indices valid while controls are removed.
for (int i = PhotoImagePanel.Controls.Count - 1; i >= 0; i--)
{
Control c = PhotoImagePanel.Controls[i];
if (c.Tag != null)
{
if (c.Tag.ToString() == "SoftPhoneButton" || c.Tag.ToString() == "NavLeft" || c.Tag.ToString() == "NavRight")
PhotoImagePanel.Controls.Remove(c);
}
}
}

private void RemoveOldPhoneGrid()
{
Control pl;
ArrayList al = new ArrayList();
// Matches are collected first because removing from Controls inside the foreach would break the
// enumeration.
foreach (Control c in PhotoImagePanel.Controls)
{
pl = c;
if (pl.Tag != null)
{
if (pl.Tag.ToString() == "PhonePanel")
{
al.Add(pl);
PhonePanelCount --;
}
else if (pl.Tag.ToString() == "SoftPhoneButton")
{
al.Add(pl);
if (buttonIndex > 0)
buttonIndex--;
if (labelIndex > 0)
labelIndex--;
}
}
}

// Only collected controls with an empty Name are removed; the counter changes above apply to every
// collected control.
for (int j = 0; j < al.Count; j++)
{
if (((Control)al[j]).Name == "")
{
PhotoImagePanel.Controls.Remove((Control)al[j]);
}
}
}

private void DisplayNavControls(XmlNode outerNode, Panel displayPanel)
{
// The Tag becomes "NavLeft" or "NavRight" from the alignment attribute, which RemoveOldControls
// and NavButton_Clicked test.
string strPosition = "Nav" + outerNode.Attributes.GetNamedItem("alignment").Value;

Point SetPoint = new Point();

Label navLabel = new Label();
foreach (XmlNode innerNode in outerNode)
{
navLabel.Tag = strPosition;

if (innerNode.Name == "X")
SetPoint.X = Convert.ToInt32(innerNode.InnerXml);
else if (innerNode.Name == "Y")
SetPoint.Y = Convert.ToInt32(innerNode.InnerXml);
}

navLabel.Click += new EventHandler(NavButton_Clicked);
navLabel.BackColor = System.Drawing.Color.Transparent;
navLabel.BackgroundImage = null;
navLabel.BackgroundImageLayout = ImageLayout.None;
navLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
navLabel.BackColor = Color.Transparent;

// The parent element name without its first two characters picks the wide 65-pixel expansion
// navigator; NavButton_Clicked tells the expansion navigator from the 28-pixel phone navigator by
// this width.
if (outerNode.Name == "ExpNavigator" && outerNode.ParentNode.Name.Substring(2, outerNode.ParentNode.Name.Length - 2) == "9508")
{
navLabel.Width = 65;
navLabel.Height = 28;
}
else
{
navLabel.Width = 28;
navLabel.Height = 28;
}
navLabel.Location = SetPoint;

displayPanel.Controls.Add(navLabel);
}

private void DisplayPhoneButtons(XmlNode outerNode, bool isExpansionModule, Panel displayPanel)
{
Point SetPoint = new Point();
Label buttonLabel = new Label();

string buttonNo = "";

buttonNo = outerNode.Attributes.GetNamedItem("id").Value;

foreach (XmlNode innerNode in outerNode)
{
buttonLabel.Tag = "SoftPhoneButton";
if (innerNode.Name == "X")
SetPoint.X = Convert.ToInt32(innerNode.InnerXml);
else if (innerNode.Name == "Y")
SetPoint.Y = Convert.ToInt32(innerNode.InnerXml);
}

buttonLabel.MouseClick += new MouseEventHandler(SoftButton_Clicked);
buttonLabel.MouseDown += new MouseEventHandler(SoftButton_MouseDown);
buttonLabel.BackColor = System.Drawing.Color.Transparent;
buttonLabel.BackgroundImage = null;
buttonLabel.BackgroundImageLayout = ImageLayout.None;
buttonLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
// Size comes from the width and height attributes, which must hold integers.
buttonLabel.Width = Convert.ToInt32(outerNode.Attributes.GetNamedItem("width").Value);
buttonLabel.Height = Convert.ToInt32(outerNode.Attributes.GetNamedItem("height").Value);
buttonLabel.Location = SetPoint;

buttonLabel.BackColor = System.Drawing.Color.Transparent;

// Phone buttons always get "btnFeature<id>"; expansion buttons are named only while there is at
// most one expansion panel.
if ((!isExpansionModule) || ExpPanelCount <= 1)
{
buttonLabel.Name = "btnFeature" + buttonNo;
buttonIndex++;
}

if (isExpansionModule)
{
// The key is the button's offset plus the panel location, in the same coordinate space DisplayGrid
// uses when it renames soft buttons by position.
Point o = new Point (displayPanel.Location.X + SetPoint.X, displayPanel.Location.Y + SetPoint.Y);
expPoints.Add(o);
htExpSoftButtonList.Add(o, buttonLabel);
displayPanel.Controls.Add(buttonLabel);
}
else
{
Point o = new Point (displayPanel.Location.X + SetPoint.X, displayPanel.Location.Y + SetPoint.Y);
phonePoints.Add(o);
htPhoneSoftButtonList.Add(o, buttonLabel);
displayPanel.Controls.Add(buttonLabel);
}
}

private void DisplayPageLabel(XmlNode outerNode, Panel displayPanel)
{
// lblPage is created once and reused, so repeated calls move the same label rather than adding new
// ones.
if (lblPage == null)
{
lblPage = new Label();
lblPage.Name = "lblPage";
}

Point SetPoint = new Point();

foreach (XmlNode innerNode in outerNode)
{
// The text reflects OnPage as it is when the page label is drawn.
lblPage.Text = "Page " + OnPage.ToString();
if (innerNode.Name == "X")
SetPoint.X = Convert.ToInt32(innerNode.InnerXml);
else if (innerNode.Name == "Y")
SetPoint.Y = Convert.ToInt32(innerNode.InnerXml);
}

lblPage.Location = SetPoint;
lblPage.AutoSize = true;
lblPage.Visible = true;
lblPage.BackColor = System.Drawing.Color.Transparent;

displayPanel.Controls.Add(lblPage);
}

public Point[] sortPoints(ArrayList samplePoints)
{
Point[] arrayPoints = new Point[samplePoints.Count];
samplePoints.CopyTo(arrayPoints, 0);
// The points are ordered by Y with PointSort before the version check below may reverse them.
Array.Sort(arrayPoints, new PointSort(PointSort.Mode.Y));

// The Y-sorted column is reversed on systems below version 7. It is also reversed for the
// galdevia1416 on version 7 and higher in native partner-emulation mode.
if ((_system != null) && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Native && phone_type == SupportedPhoneTypes.galdevia1416 ||
 (_system != null) && !_system.Version7AndHigher) Array.Reverse(arrayPoints);

return arrayPoints;
}

/// <summary>
/// Extrapulate the RGB color stored as a string and returns a proper color.
/// </summary>
/// <param name="paramValue">Hex string for a color.</param>
/// <returns>Returns a color.</returns>
private Color stringToColor(string paramValue)
{
// The string is six hex digits in RRGGBB order, e.g. "EFF0F4" gives red 239, green 240, blue 244;
// a shorter string makes Substring throw.
int red = int.Parse(paramValue.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
int green = int.Parse(paramValue.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
int blue = int.Parse(paramValue.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
return System.Drawing.Color.FromArgb(red, green, blue);
}

private void NavButton_Clicked(object sender, EventArgs e)
{
// Left on the phone navigator steps back and wraps from page 1 to PageCount, e.g. with three
// pages, 1 becomes 3.
if ((((Label)sender).Tag.ToString() == "NavLeft") && (((Label)sender).Width == 28))
{
OnPage = OnPage > 1 ? OnPage - (uint)1 : (uint)PageCount;
}
else if ((((Label)sender).Tag.ToString() == "NavRight"))
{
if (phone_type == SupportedPhoneTypes.nortelM7310)
{
// The two nortelM7310 types simply flip between pages 1 and 2.
OnPage = OnPage == (uint)1 ? OnPage + 1 : OnPage - 1;
}
else if (phone_type == SupportedPhoneTypes.nortelM7310N)
{
OnPage = OnPage == (uint)1 ? OnPage + 1 : OnPage - 1;
}
else if (((Label)sender).Width == 28)
{
// Right wraps from the last page back to 1.
OnPage = PageCount == OnPage ? (uint)1 : OnPage + 1;
}
}

// A wide navigator on galdevia9508 pages an expansion module; the parent's X offset from the
// grandparent's display area picks module 1 (under 400), 2 (under 700) or 3 (under 1000).
if (phone_type == SupportedPhoneTypes.galdevia9508 && lblExpPage != null && ((Label)sender).Width > 28)
{
if (((Control)sender).Parent . Location . X - ((Control)sender).Parent.Parent.DisplayRectangle.Left  < 400)
{
if (lblExpPage.Tag == null || lblExpPage.Tag.ToString() != "1")
{
lblExpPage.Tag = "1";
// Switching module restores that module's last page from htButtonModuleNumberPage, or page 1 if
// none is stored.
OnExpPage = htButtonModuleNumberPage.ContainsKey(lblExpPage.Tag.ToString()) ? Convert.ToUInt32(htButtonModuleNumberPage[lblExpPage.Tag.ToString()]) : 1;
}
}
else if (((Control)sender).Parent . Location . X - ((Control)sender).Parent.Parent.DisplayRectangle.Left  < 700)
{
if (lblExpPage.Tag == null || lblExpPage.Tag.ToString() != "2")
{
lblExpPage.Tag = "2";
OnExpPage = htButtonModuleNumberPage.ContainsKey(lblExpPage.Tag.ToString()) ? Convert.ToUInt32(htButtonModuleNumberPage[lblExpPage.Tag.ToString()]) : 1;
}
}
else if (((Control)sender).Parent.Location.X - ((Control)sender).Parent.Parent.DisplayRectangle.Left < 1000)
{
if (lblExpPage.Tag == null || lblExpPage.Tag.ToString() != "3")
{
lblExpPage.Tag = "3";
OnExpPage = htButtonModuleNumberPage.ContainsKey(lblExpPage.Tag.ToString()) ? Convert.ToUInt32(htButtonModuleNumberPage[lblExpPage.Tag.ToString()]) : 1;
}
}
// Expansion pages flip between 1 and 2, and the result is stored per module before redrawing, so
// the phone-page redraw below is skipped.
OnExpPage = OnExpPage == (uint) 1 ? OnExpPage + 1 : OnExpPage - 1;
if (!htButtonModuleNumberPage.ContainsKey (lblExpPage.Tag.ToString()))
htButtonModuleNumberPage.Add(lblExpPage.Tag.ToString(), OnExpPage);
else
htButtonModuleNumberPage[lblExpPage.Tag.ToString()] = OnExpPage;
GoToExpPage(OnExpPage);
return;
}

if (lblExpPage != null)
{
lblExpPage.Tag = null;
GoToPage(OnPage);
}
else
GoToPage(OnPage);
} // End NavButton_Clicked

private void txtbox_LostFocus(object sender, EventArgs e)
{
if (sender is TextBox)
{
// The button number is the digits of the text box name.
int button = Convert.ToInt32(ExtractNumber(((TextBox)sender).Name));
int currentFeature = 0;
if (button <= GetFeatureButtonCountOnMainPhone(PhoneTypeForButtonProgramming))
{
// Main-phone boxes map to FeaturesPerPage * (OnPage - 1) + button; with 12 per page, button 3 on
// page 2 is feature 15. Page 2 of the nortelM7310 types instead shifts buttons above 9 by 12 or by
// 1.
if (phone_type == SupportedPhoneTypes.nortelM7310 && OnPage == 2)
currentFeature = button > 9 ? button + 12 : button;
else if (phone_type == SupportedPhoneTypes.nortelM7310N && OnPage == 2)
currentFeature = button > 9 ? button + 1 : button;
else
currentFeature = FeaturesPerPage * ((int)OnPage - 1) + button;
}
else
{
// On galdevia9508 expansion pages after the first, buttons 25-36, 49-60 and 73-84 shift by 12,
// e.g. button 30 becomes feature 42.
if (phone_type == SupportedPhoneTypes.nortelM7310N && OnPage == 2)
currentFeature = button > 9 ? button + 1 : button;
else if (phone_type == SupportedPhoneTypes.galdevia9508 && OnExpPage > 1 && (button > 24 && button + 12 < 49))
currentFeature = button + 12;
else if (phone_type == SupportedPhoneTypes.galdevia9508 && OnExpPage > 1 && (button > 48 && button + 12 < 73))
currentFeature = button + 12;
else if (phone_type == SupportedPhoneTypes.galdevia9508 && OnExpPage > 1 && (button > 72 && button + 12 < 97))
currentFeature = button + 12;
else
currentFeature = button;
}
SelectFeature(currentFeature);
// The selected record becomes the one the edit is written to.
LabelEditingRecord = _currentRecord;
}

if (LabelEditingRecord != null && _system != null && !_system.IsDisposed)
{
LabelEditingRecord.Label = ((TextBox)sender).Text;
UpdatePOPFeaturesList();
UpdateFeatureLabel(LabelEditingRecord, true);
managedDSSKeyBindingSource.DataSource = LabelEditingRecord;
// KeyNumber is 1-based, so the list item is at KeyNumber - 1; the key is pushed only when that
// item has a Tag.
if (lvEntries.Items[LabelEditingRecord.KeyNumber - 1].Tag != null) UpdateDssKey();

((TextBox)sender).BackColor = Color.White;
((TextBox)sender).ForeColor = Color.Black;
if (((TextBox)sender).Font.Size < 10.0F)
{
((TextBox)sender).Font = new Font(((TextBox)sender).Font, ((TextBox)sender).Font.Style | FontStyle.Bold);
}

((TextBox)sender).SelectionStart = 0;
((TextBox)sender).SelectionLength = 0;

// The parent is marked dirty only if the text differs from the value captured on focus; an
// unchanged label restores the dirty state captured then.
if (Parent != null && Parent.Parent != null && (object)Parent.Parent is ButtonProgramming && LabelEditingRecord.Label != labelBeforeEdit)
((ButtonProgramming)(object)Parent.Parent).IsDirty = true;
else if (LabelEditingRecord.Label == labelBeforeEdit)
((ButtonProgramming)(object)Parent.Parent).IsDirty = dirtyStateBeforeEdit;
}
}
private void txtbox_GotFocus(object sender, EventArgs e)
{

if (sender is TextBox)
{
// While alsEnabled is set, focus neither highlights the box nor starts an edit.
if (alsEnabled) return;
((TextBox)sender).BackColor = Color.LightSkyBlue;
int button = Convert.ToInt32(ExtractNumber(((TextBox)sender).Name));

int currentFeature = 0;

// The plain page formula is used here, without the nortelM7310 and galdevia9508 shifts applied on
// LostFocus.
if (button <= GetFeatureButtonCountOnMainPhone(PhoneTypeForButtonProgramming))
{
currentFeature = FeaturesPerPage * ((int)OnPage - 1) + button;
}
else
{
currentFeature = button;
}

SelectFeature(currentFeature);
LabelEditingRecord = _currentRecord;

// These snapshots are what the LostFocus handlers compare against to decide the dirty flag.
labelBeforeEdit = ((TextBox)sender).Text;
dirtyStateBeforeEdit = ((ButtonProgramming)(object)Parent.Parent).IsDirty;
}
}

private void LabelEditingTextBox_LostFocus (object sender, EventArgs e)
{
// Unlike txtbox_LostFocus, this writes back to the record already selected and skips it when that
// record's label is empty.
if (LabelEditingRecord != null
&& LabelEditingRecord.Label != string.Empty
&& _system != null
&& _system.IsDisposed == false
&& LabelEditingRecord != null)
{
LabelEditingRecord.Label = ((TextBox)sender).Text;
UpdatePOPFeaturesList ();
UpdateFeatureLabel (LabelEditingRecord, true);
managedDSSKeyBindingSource.DataSource = LabelEditingRecord;
if (lvEntries.Items [LabelEditingRecord.KeyNumber - 1].Tag != null) UpdateDssKey ();

((TextBox)sender).BackColor = Color.White;
((TextBox)sender).ForeColor = Color.Black;
if (((TextBox)sender).Font.Size < 10.0F)
{
((TextBox)sender).Font = new Font(((TextBox)sender).Font, ((TextBox)sender).Font.Style | FontStyle.Bold);
}

if (Parent != null && Parent.Parent != null && (object)Parent.Parent is ButtonProgramming && LabelEditingRecord.Label != labelBeforeEdit)
((ButtonProgramming)(object)Parent.Parent).IsDirty = true;
else if (LabelEditingRecord.Label == labelBeforeEdit)
((ButtonProgramming)(object)Parent.Parent).IsDirty = dirtyStateBeforeEdit;

// Clearing the snapshot keeps a later comparison from using this edit's starting text.
labelBeforeEdit = "";
} // End if
} // End LabelEditingTextBox_LostFocus
#endregion
}
}

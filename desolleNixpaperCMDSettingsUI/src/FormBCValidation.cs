/*
 * Edits a barcode validation setting in a dialog: a name, one or two validators (each either a
 * regular-expression or a geometry check) and how the two are linked. The constructor that takes a
 * setting fills the controls by setting combobox selections, which runs the same change handlers a
 * user's choice would. Those handlers move validator entries between the first and second lists,
 * show or hide the regex and geometry group boxes, reposition them and resize the form. The OK
 * button is enabled only while the inputs are complete, and clicking it writes the chosen values
 * back into ValidationSetting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using de.solleNix.paperCMD.Settings.UI.Properties;
using de.solleNix.paperCMD.Api.Usage.Setting;
using System.ComponentModel;
using System.Drawing;
using ComboboxDisplayValueRecognitionValidatorType = de.solleNix.paperCMD.Settings.UI.ComboboxDisplayValueGeneric<de.solleNix.paperCMD.Api.Usage.Validation.RecognitionValidatorType>;
using ComboboxDisplayValueValidationLinkType = de.solleNix.paperCMD.Settings.UI.ComboboxDisplayValueGeneric<de.solleNix.paperCMD.Api.Usage.Validation.ValidationLinkType>;
using RecognitionValidatorType = de.solleNix.paperCMD.Api.Usage.Validation.RecognitionValidatorType;
using ValidationLinkType = de.solleNix.paperCMD.Api.Usage.Validation.ValidationLinkType;

namespace de.solleNix.paperCMD.Settings.UI
{
  /// <summary>
  /// Besides the controls, the form keeps the selected validator entries in FirstValidator and
  /// SecondValidator. It also keeps the list that backs the second combobox, from which the first
  /// validator's type is removed so that both cannot pick the same type.
  /// </summary>
  public class FormBCValidation : Form
  {
    #region Fields

    /// <summary>
    /// Each list gets three entries (none, regex, geometry) from FillLists, which appends on every
    /// call and is called once by the constructor. The first list never changes. The second list
    /// loses the entry in use as first validator and gets it back when the first choice changes.
    /// </summary>
    private BindingList<ComboboxDisplayValueRecognitionValidatorType> firstOcrValidationTypes = new BindingList<ComboboxDisplayValueRecognitionValidatorType>();
    private BindingList<ComboboxDisplayValueRecognitionValidatorType> secondOcrValidationTypes = new BindingList<ComboboxDisplayValueRecognitionValidatorType>();
    private BindingList<ComboboxDisplayValueValidationLinkType> linkTypes = new BindingList<ComboboxDisplayValueValidationLinkType>();

    /// <summary>
    /// Captured right after InitializeComponent, so it holds the designer's 396 x 474. Handlers
    /// restore it before setting Height because MaximumSize caps the height.
    /// </summary>
    private readonly Size initialMaxSize;
    /// <summary>
    /// These match the designer's maximum and minimum heights; ChangeFirstValidator derives the
    /// form height from them.
    /// </summary>
    private int completeMaxHeight = 474;
    private int completeMinHeight = 204;

    private IContainer components;
    private GroupBox firstValidationTypeGroupBox;
    private Panel panel2;
    private ComboBox firstValidationTypeCombobox;
    private Label label2;
    private GroupBox groupBox2;
    private Panel panel1;
    private Label label1;
    private TextBox nameTextBox;
    private GroupBox regexGroupBox;
    private Panel regexPatternPanel;
    private Label label32;
    private TextBox regexTextBox;
    private GroupBox linkGroupBox;
    private Panel panel3;
    private ComboBox linkComboBox;
    private Label label3;
    private GroupBox geometryGroupBox;
    private Panel geometryPanel;
    private Label label34;
    private NumericUpDown heightToleranceNumericUpDown;
    private Label label37;
    private Label label38;
    private NumericUpDown widthToleranceNumericUpDown;
    private Label label39;
    private Label label40;
    private Label label41;
    private NumericUpDown heightNumericUpDown;
    private Label label42;
    private NumericUpDown widthNumericUpDown;
    private Label label43;
    private Label label36;
    private GroupBox secondValidationTypeGroupBox;
    private Panel panel4;
    private ComboBox secondValidationTypeCombobox;
    private Label label4;
    private Button cancelButton;
    private Button okButton;

    #endregion

    #region Constructors

    public FormBCValidation()
    {
      InitializeComponent();
      initialMaxSize = MaximumSize;

      // Lists are filled and bound before the handlers are attached, so assigning the data sources
      // does not run the handlers.
      FillLists();
      AssignListsToComboboxes();

      firstValidationTypeCombobox.SelectedValueChanged += FirstValidationTypeCombobox_SelectedValueChanged;
      secondValidationTypeCombobox.SelectedValueChanged += SecondValidationTypeCombobox_SelectedValueChanged;
      linkComboBox.SelectedValueChanged += LinkComboBox_SelectedValueChanged;

      // FirstValidator is still null here, so this only selects no link, hides both option groups,
      // shrinks the form to 204 and disables OK.
      ChangeFirstValidator(RecognitionValidatorType.NONE);
    }

    public FormBCValidation(IRecognitionResultValidationSetting validationSetting)
      : this()
    {
      // A null setting becomes an empty BarcodeValidationSetting. The form then works on the
      // BarcodeValidationSetting built from it, which callers read back through ValidationSetting
      // after OK.
      ValidationSetting = validationSetting ?? new BarcodeValidationSetting();
      ValidationSetting = new BarcodeValidationSetting(ValidationSetting);

      FillForm();
    }

    #endregion

    #region Properties

    /// <summary>
    /// The entry taken out of the second list for the chosen first type, or null when none is
    /// chosen; ShouldOkButtonBeEnabled requires it.
    /// </summary>
    public ComboboxDisplayValueRecognitionValidatorType FirstValidator { get; set; }

    /// <summary>
    /// The second-list entry matching the second type, or null for none.
    /// </summary>
    public ComboboxDisplayValueRecognitionValidatorType SecondValidator { get; set; }

    public IRecognitionResultValidationSetting ValidationSetting { get; set; }

    #endregion

    #region Methods
    
    /// <summary>
    /// Füllt alle Felder in der Oberfläche auf Basis des <see cref="ValidationSetting"/>
    /// </summary>
    private void FillForm()
    {
      nameTextBox.Text = ValidationSetting.Name;

      // With no validators only the name is filled, so OK stays disabled until a first type is
      // picked.
      if (ValidationSetting.ValidatorSettings.Count == 0)
      {
        return;
      }

      // Setzt die erste Validierung
      IValidationSetting validationSetting = ValidationSetting.ValidatorSettings[0];

      // Setting the selection runs ChangeFirstValidator, which lays out the groups and resets the
      // link to none. The as-cast overloads below then fill only the fields matching the setting's
      // actual type.
      firstValidationTypeCombobox.SelectedValue = validationSetting.RecognitionValidator;
      FillForm(validationSetting as IBCRegexValidationSetting);
      FillForm(validationSetting as IBCGeometryValidationSetting);

      // Falls nur eine Validierung angegeben ist, diese automatisch auf "none" stellen
      if (ValidationSetting.ValidatorSettings.Count == 1)
      {
        linkComboBox.SelectedValue = ValidationLinkType.NONE;

        return;
      }
      else
      {
        // Set before the second type so LinkComboBox_SelectedValueChanged shows the second group;
        // ChangeSecondValidator then expands the form to full height.
        linkComboBox.SelectedValue = ValidationSetting.ValidationLinkType;
      }

      // Setzt die zweiten Validierung
      validationSetting = ValidationSetting.ValidatorSettings[1];

      FillForm(validationSetting as IBCRegexValidationSetting);
      FillForm(validationSetting as IBCGeometryValidationSetting);
      // The fields are filled before this selection, so the regex text is already in place when
      // ChangeSecondValidator runs its OK check.
      secondValidationTypeCombobox.SelectedValue = validationSetting.RecognitionValidator;
    }

    /// <summary>
    /// Füllt die Felder mit den Werten einer BCRegex Validation
    /// </summary>
    private void FillForm(IBCRegexValidationSetting setting)
    {
      if (setting == null)
      {
        return;
      }

      regexTextBox.Text = setting.RegexPattern;
    }

    /// <summary>
    /// Füllt die Felder mit den Werten einer BCGeometrie Validation
    /// </summary>
    private void FillForm(IBCGeometryValidationSetting setting)
    {
      if (setting == null)
      {
        return;
      }

      // Each value must lie in its control's range or the Value setter throws. The tolerances are
      // limited to 0 to 10 in the designer, and height and width use the default NumericUpDown
      // range.
      heightNumericUpDown.Value = setting.Height;
      heightToleranceNumericUpDown.Value = setting.HeightTolerance;
      widthNumericUpDown.Value = setting.Width;
      widthToleranceNumericUpDown.Value = setting.WidthTolerance;
    }

    /// <summary>
    /// Verkleinert/Vergrößert die Oberfläche entsprechend der Auswahl des Verknüpfungstyps
    /// </summary>
    private void LinkComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
      // Returns while no first validator is chosen, as when ChangeFirstValidator resets the link
      // during construction or after choosing none.
      if (FirstValidator == null)
      {
        return;
      }

      // Starts from the group the first validator does not use: with a regex first validator that
      // is the geometry group, 81 + 6 = 87.
      int heightDifference = CalculateHeightDifferenceBasedOnFirstValidator();
      ValidationLinkType linkType = (ValidationLinkType)((ComboBox)sender).SelectedValue;

      // With no link the second type is forced to none and the second group's 55 + 6 = 61 is
      // removed too, so a regex first validator gives 474 - 87 - 61 = 326.
      if (linkType == ValidationLinkType.NONE)
      {
        secondValidationTypeCombobox.SelectedValue = RecognitionValidatorType.NONE;
        heightDifference += secondValidationTypeGroupBox.Height + 6;

        if (FirstValidator.Value == RecognitionValidatorType.OCR_REGEX)
        {
          geometryGroupBox.Visible = false;
        }
        else
        {
          regexGroupBox.Visible = false;
        }
      }

      else if (SecondValidator != null)
      {
        heightDifference = 0;
        geometryGroupBox.Visible = true;
        regexGroupBox.Visible = true;
      }

      // MaximumSize is restored first because it caps Height, then locked to the new size so the
      // form cannot be dragged taller.
      MaximumSize = initialMaxSize;
      secondValidationTypeGroupBox.Visible = linkType != ValidationLinkType.NONE;
      Height = MaximumSize.Height - heightDifference;
      MaximumSize = new Size(Width, Height);
      SwitchOkButton();
    }

    /// <summary>
    /// Berechnet die zu entfernende Höhe bis zum InitialMaximumSize
    /// </summary>
    private int CalculateHeightDifferenceBasedOnFirstValidator()
    {
      // Group heights come from the designer (geometry 81, regex 55), each plus a 6 pixel gap.
      if (FirstValidator.Value == RecognitionValidatorType.OCR_REGEX)
      {
        return geometryGroupBox.Height + 6;
      }

      return regexGroupBox.Height + 6;
    }

    /// <summary>
    /// Setzt die Datenquellen der Comboboxen
    /// </summary>
    private void AssignListsToComboboxes()
    {
      firstValidationTypeCombobox.DataSource = firstOcrValidationTypes;
      firstValidationTypeCombobox.DisplayMember = "Display";
      firstValidationTypeCombobox.ValueMember = "Value";

      secondValidationTypeCombobox.DataSource = secondOcrValidationTypes;
      secondValidationTypeCombobox.DisplayMember = "Display";
      secondValidationTypeCombobox.ValueMember = "Value";

      linkComboBox.DataSource = linkTypes;
      linkComboBox.DisplayMember = "Display";
      linkComboBox.ValueMember = "Value";
    }

    /// <summary>
    /// Befüllt die internen Listen für Comboboxen
    /// </summary>
    public void FillLists()
    {

      firstOcrValidationTypes.Add(new ComboboxDisplayValueRecognitionValidatorType(Resources.OCR_VALIDATION_TYPE_NONE, RecognitionValidatorType.NONE));
      firstOcrValidationTypes.Add(new ComboboxDisplayValueRecognitionValidatorType(Resources.OCR_VALIDATION_TYPE_REGEX, RecognitionValidatorType.OCR_REGEX));
      firstOcrValidationTypes.Add(new ComboboxDisplayValueRecognitionValidatorType(Resources.OCR_VALIDATION_TYPE_GEOMETRY, RecognitionValidatorType.BC_GEOMETRY));

      secondOcrValidationTypes.Add(new ComboboxDisplayValueRecognitionValidatorType(Resources.OCR_VALIDATION_TYPE_NONE, RecognitionValidatorType.NONE));
      secondOcrValidationTypes.Add(new ComboboxDisplayValueRecognitionValidatorType(Resources.OCR_VALIDATION_TYPE_REGEX, RecognitionValidatorType.OCR_REGEX));
      secondOcrValidationTypes.Add(new ComboboxDisplayValueRecognitionValidatorType(Resources.OCR_VALIDATION_TYPE_GEOMETRY, RecognitionValidatorType.BC_GEOMETRY));

      linkTypes.Add(new ComboboxDisplayValueValidationLinkType(Resources.OCR_VALIDATION_LINK_NONE, ValidationLinkType.NONE));
      linkTypes.Add(new ComboboxDisplayValueValidationLinkType(Resources.OCR_VALIDATION_LINK_AND, ValidationLinkType.AND));
      linkTypes.Add(new ComboboxDisplayValueValidationLinkType(Resources.OCR_VALIDATION_LINK_OR, ValidationLinkType.OR));
    }

    /// <summary>
    /// Ändert den ersten Validator
    /// </summary>
    private void ChangeFirstValidator(RecognitionValidatorType selectedValidator)
    {
      // Choosing none hands the previous first type back to the second list, clears the second
      // choice and collapses the form to its minimum height.
      if (selectedValidator == RecognitionValidatorType.NONE)
      {
        // Den bisherigen ersten Validator wieder in die Auswahl des zweiten Validators aufnehmen
        if (FirstValidator != null)
        {
          secondOcrValidationTypes.Add(FirstValidator);
          secondOcrValidationTypes.ResetBindings();
          secondValidationTypeCombobox.SelectedValue = RecognitionValidatorType.NONE;
          FirstValidator = null;
        }

        linkComboBox.SelectedValue = ValidationLinkType.NONE;

        regexGroupBox.Visible = false;
        geometryGroupBox.Visible = false;

        Height = completeMinHeight;
        MaximumSize = new Size(Width, Height);

        SwitchOkButton();

        return;
      }

      // When the link was not none, this runs LinkComboBox_SelectedValueChanged with the previous
      // FirstValidator; the sizing below then overrides it.
      linkComboBox.SelectedValue = ValidationLinkType.NONE;

      MaximumSize = initialMaxSize;

      // Gruppen verschieben
      if (selectedValidator == RecognitionValidatorType.OCR_REGEX)
      {
        // A previous geometry first type goes back to the second list before regex is taken out of
        // it.
        if (FirstValidator != null && FirstValidator.Value == RecognitionValidatorType.BC_GEOMETRY)
        {
          secondOcrValidationTypes.Add(FirstValidator);
          secondOcrValidationTypes.ResetBindings();
          secondValidationTypeCombobox.SelectedValue = RecognitionValidatorType.NONE;
          FirstValidator = null;
        }

        // Stacks the groups 61 pixels apart (a 55 high box plus 6), with regex directly under the
        // first type and geometry last.
        regexGroupBox.Top = 134;
        linkGroupBox.Top = 195;
        secondValidationTypeGroupBox.Top = 256;
        geometryGroupBox.Top = 317;

        regexGroupBox.Visible = true;
        secondValidationTypeGroupBox.Visible = false;
        geometryGroupBox.Visible = false;
        // Height for regex with the second and geometry groups hidden: 474 - 55 - 81 - 12 = 326.
        Height = completeMaxHeight - secondValidationTypeGroupBox.Height - geometryGroupBox.Height - 12;
      }
      else if (selectedValidator == RecognitionValidatorType.BC_GEOMETRY)
      {
        if (FirstValidator != null && FirstValidator.Value == RecognitionValidatorType.OCR_REGEX)
        {
          secondOcrValidationTypes.Add(FirstValidator);
          secondOcrValidationTypes.ResetBindings();
          secondValidationTypeCombobox.SelectedValue = RecognitionValidatorType.NONE;
          FirstValidator = null;
        }

        // Geometry moves to the top, the groups below it start 87 pixels later (81 + 6) and regex
        // goes last.
        geometryGroupBox.Top = 134;
        regexGroupBox.Top = 343;
        linkGroupBox.Top = 221;
        secondValidationTypeGroupBox.Top = 282;

        geometryGroupBox.Visible = true;
        regexGroupBox.Visible = false;
        secondValidationTypeGroupBox.Visible = false;

        // Height for geometry alone: 474 - 55 - 55 - 26 + 12 = 350.
        Height = completeMaxHeight - secondValidationTypeGroupBox.Height - regexGroupBox.Height - 26 + 12;
      }

      // Moves the chosen entry out of the second list so the second combobox cannot offer the same
      // type; FirstValidator is null if no entry matches.
      FirstValidator = secondOcrValidationTypes.FirstOrDefault(o => o.Value == selectedValidator);

      if (FirstValidator != null)
      {
        secondOcrValidationTypes.Remove(FirstValidator);
      }

      SwitchOkButton();
    }

    /// <summary>
    /// Ändert den zweiten Validator
    /// </summary>
    private void ChangeSecondValidator(RecognitionValidatorType selectedValidator)
    {

      if (selectedValidator == RecognitionValidatorType.NONE)
      {
        // While both validators are set, dropping the second hides its group and shrinks the form
        // by that group's height plus 6, e.g. 474 - 87 = 387 with a regex first validator. The
        // link and second groups stay visible.
        if (SecondValidator != null && FirstValidator != null)
        {
          int heightDifference = 0;
          if (FirstValidator.Value == RecognitionValidatorType.OCR_REGEX)
          {
            heightDifference = geometryGroupBox.Height + 6;
            geometryGroupBox.Visible = false;
          }
          else
          {
            heightDifference = regexGroupBox.Height + 6;
            regexGroupBox.Visible = false;
          }
          MaximumSize = initialMaxSize;
          Height = MaximumSize.Height - heightDifference;
          MaximumSize = new Size(Width, Height);
        }

        SecondValidator = null;

        SwitchOkButton();

        return;
      }
      // A second type needs the full 474 height, and MaximumSize stays at its initial value here.
      MaximumSize = initialMaxSize;
      Height = MaximumSize.Height;
      if(selectedValidator == RecognitionValidatorType.OCR_REGEX)
      {
        regexGroupBox.Visible = true;
      }
      else if( selectedValidator == RecognitionValidatorType.BC_GEOMETRY)
      {
        geometryGroupBox.Visible = true;
      }
      SecondValidator = secondOcrValidationTypes.FirstOrDefault(o => o.Value == selectedValidator);
      SwitchOkButton();
    }

    /// <summary>
    /// Aktiviert/Deaktiviert den Ok Button
    /// </summary>
    private void SwitchOkButton()
    {
      okButton.Enabled = ShouldOkButtonBeEnabled();
    }

    /// <summary>
    /// Gibt zurück, ob der Ok Button aktiviert werden sollte oder nicht
    /// </summary>
    private bool ShouldOkButtonBeEnabled()
    {
      // Both validators read the same regexTextBox, so a regex type in either position needs a
      // non-blank pattern. Geometry values always count as given.
      if (string.IsNullOrWhiteSpace(nameTextBox.Text))
      {
        return false;
      }

      if (FirstValidator == null)
      {
        return false;
      }

      if (FirstValidator.Value == RecognitionValidatorType.OCR_REGEX && string.IsNullOrWhiteSpace(regexTextBox.Text))
      {
        return false;
      }

      // Without a second validator the first one alone is enough.
      if (SecondValidator == null)
      {
        return true;
      }

      if (SecondValidator.Value == RecognitionValidatorType.OCR_REGEX && string.IsNullOrWhiteSpace(regexTextBox.Text))
      {
        return false;
      }

      return true;
    }

    #endregion

    #region Eventhandler

    private void SecondValidationTypeCombobox_SelectedValueChanged(object sender, EventArgs e)
    {
      // SelectedValue is the Value member of the bound entry, so the cast yields the enum value
      // stored by FillLists.
      RecognitionValidatorType selectedValidator = (RecognitionValidatorType)((ComboBox)sender).SelectedValue;

      ChangeSecondValidator(selectedValidator);
    }

    private void FirstValidationTypeCombobox_SelectedValueChanged(object sender, EventArgs e)
    {
      RecognitionValidatorType selectedValidator = (RecognitionValidatorType)((ComboBox)sender).SelectedValue;

      ChangeFirstValidator(selectedValidator);
    }

    private void NameTextBox_TextChanged(object sender, EventArgs e)
    {
      SwitchOkButton();
    }

    private void RegexTextBox_TextChanged(object sender, EventArgs e)
    {
      SwitchOkButton();
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
      ValidationSetting.Name = nameTextBox.Text;
      // The validator list is replaced rather than updated. FirstValidator is non-null here
      // because OK is enabled only with one.
      ValidationSetting.ValidatorSettings.Clear();
      ValidationSetting.ValidatorSettings.Add(ToValidationSetting(FirstValidator.Value));

      // The link type is read from the combobox only when there is a real second validator;
      // otherwise it is stored as none.
      if (SecondValidator != null && SecondValidator.Value != RecognitionValidatorType.NONE)
      {
        ValidationSetting.ValidatorSettings.Add(ToValidationSetting(SecondValidator.Value));
        ValidationSetting.ValidationLinkType = (ValidationLinkType)linkComboBox.SelectedValue;
      }
      else
      {
        ValidationSetting.ValidationLinkType = ValidationLinkType.NONE;
      }

      DialogResult = DialogResult.OK;
      Hide();

    }

    /// <summary>
    /// Erzeugt ein Validierungssetting entsprechend der ausgewählten Validierungsart
    /// </summary>
    private IValidationSetting ToValidationSetting(RecognitionValidatorType validator)
    {
      // Builds a new setting from the current field values, casting the geometry values from
      // decimal to int.
      if (validator == RecognitionValidatorType.OCR_REGEX)
      {
        return new BCRegexValidationSetting() { RegexPattern = regexTextBox.Text, RecognitionValidator =  RecognitionValidatorType.OCR_REGEX };
      }
      else if(validator == RecognitionValidatorType.BC_GEOMETRY)
      {
        return new BCGeometryValidationSetting()
        {
          RecognitionValidator = RecognitionValidatorType.BC_GEOMETRY,
          Height = (int)heightNumericUpDown.Value,
          HeightTolerance = (int)heightToleranceNumericUpDown.Value,
          Width = (int)widthNumericUpDown.Value,
          WidthTolerance = (int)widthToleranceNumericUpDown.Value,
        };
      }

      // Reached for none or for any type other than regex and geometry.
      throw new ArgumentOutOfRangeException(nameof(validator));
    }
    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The group positions and the 474 and 204 height limits set here are repeated in
    /// ChangeFirstValidator and in the height fields, so changing one side means changing the
    /// other.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormBCValidation));
      this.firstValidationTypeGroupBox = new GroupBox();
      this.panel2 = new Panel();
      this.firstValidationTypeCombobox = new ComboBox();
      this.label2 = new Label();
      this.groupBox2 = new GroupBox();
      this.panel1 = new Panel();
      this.label1 = new Label();
      this.nameTextBox = new TextBox();
      this.regexGroupBox = new GroupBox();
      this.regexPatternPanel = new Panel();
      this.label32 = new Label();
      this.regexTextBox = new TextBox();
      this.linkGroupBox = new GroupBox();
      this.panel3 = new Panel();
      this.linkComboBox = new ComboBox();
      this.label3 = new Label();
      this.geometryGroupBox = new GroupBox();
      this.label36 = new Label();
      this.geometryPanel = new Panel();
      this.label34 = new Label();
      this.heightToleranceNumericUpDown = new NumericUpDown();
      this.label37 = new Label();
      this.label38 = new Label();
      this.widthToleranceNumericUpDown = new NumericUpDown();
      this.label39 = new Label();
      this.label40 = new Label();
      this.label41 = new Label();
      this.heightNumericUpDown = new NumericUpDown();
      this.label42 = new Label();
      this.widthNumericUpDown = new NumericUpDown();
      this.label43 = new Label();
      this.secondValidationTypeGroupBox = new GroupBox();
      this.panel4 = new Panel();
      this.secondValidationTypeCombobox = new ComboBox();
      this.label4 = new Label();
      this.cancelButton = new Button();
      this.okButton = new Button();
      this.firstValidationTypeGroupBox.SuspendLayout();
      this.panel2.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.regexGroupBox.SuspendLayout();
      this.regexPatternPanel.SuspendLayout();
      this.linkGroupBox.SuspendLayout();
      this.panel3.SuspendLayout();
      this.geometryGroupBox.SuspendLayout();
      this.geometryPanel.SuspendLayout();
      ((ISupportInitialize)(this.heightToleranceNumericUpDown)).BeginInit();
      ((ISupportInitialize)(this.widthToleranceNumericUpDown)).BeginInit();
      ((ISupportInitialize)(this.heightNumericUpDown)).BeginInit();
      ((ISupportInitialize)(this.widthNumericUpDown)).BeginInit();
      this.secondValidationTypeGroupBox.SuspendLayout();
      this.panel4.SuspendLayout();
      this.SuspendLayout();
      // 
      // firstValidationTypeGroupBox
      // 
      this.firstValidationTypeGroupBox.Controls.Add(this.panel2);
      this.firstValidationTypeGroupBox.Location = new Point(18, 73);
      this.firstValidationTypeGroupBox.Name = "firstValidationTypeGroupBox";
      this.firstValidationTypeGroupBox.Size = new Size(346, 55);
      this.firstValidationTypeGroupBox.TabIndex = 23;
      this.firstValidationTypeGroupBox.TabStop = false;
      this.firstValidationTypeGroupBox.Text = "Validierungs-Art";
      // 
      // panel2
      // 
      this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.panel2.AutoSize = true;
      this.panel2.Controls.Add(this.firstValidationTypeCombobox);
      this.panel2.Controls.Add(this.label2);
      this.panel2.Location = new Point(7, 17);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(334, 27);
      this.panel2.TabIndex = 2;
      // 
      // firstValidationTypeCombobox
      // 
      this.firstValidationTypeCombobox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.firstValidationTypeCombobox.FormattingEnabled = true;
      this.firstValidationTypeCombobox.Location = new Point(80, 3);
      this.firstValidationTypeCombobox.Name = "firstValidationTypeCombobox";
      this.firstValidationTypeCombobox.Size = new Size(251, 21);
      this.firstValidationTypeCombobox.TabIndex = 6;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ImeMode = ImeMode.NoControl;
      this.label2.Location = new Point(2, 6);
      this.label2.Name = "label2";
      this.label2.Size = new Size(20, 13);
      this.label2.TabIndex = 5;
      this.label2.Text = "Art";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.panel1);
      this.groupBox2.Location = new Point(18, 12);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new Size(346, 55);
      this.groupBox2.TabIndex = 22;
      this.groupBox2.TabStop = false;
      // 
      // panel1
      // 
      this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.panel1.AutoSize = true;
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.nameTextBox);
      this.panel1.Location = new Point(7, 17);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(334, 27);
      this.panel1.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ImeMode = ImeMode.NoControl;
      this.label1.Location = new Point(2, 6);
      this.label1.Name = "label1";
      this.label1.Size = new Size(35, 13);
      this.label1.TabIndex = 5;
      this.label1.Text = "Name";
      // 
      // nameTextBox
      // 
      this.nameTextBox.Location = new Point(80, 3);
      this.nameTextBox.Name = "nameTextBox";
      this.nameTextBox.Size = new Size(251, 20);
      this.nameTextBox.TabIndex = 0;
      this.nameTextBox.TextChanged += new EventHandler(this.NameTextBox_TextChanged);
      // 
      // regexGroupBox
      // 
      this.regexGroupBox.Controls.Add(this.regexPatternPanel);
      this.regexGroupBox.Location = new Point(18, 134);
      this.regexGroupBox.Name = "regexGroupBox";
      this.regexGroupBox.Size = new Size(346, 55);
      this.regexGroupBox.TabIndex = 24;
      this.regexGroupBox.TabStop = false;
      this.regexGroupBox.Text = "Regulärer Ausdruck";
      // 
      // regexPatternPanel
      // 
      this.regexPatternPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.regexPatternPanel.AutoSize = true;
      this.regexPatternPanel.Controls.Add(this.label32);
      this.regexPatternPanel.Controls.Add(this.regexTextBox);
      this.regexPatternPanel.Location = new Point(7, 17);
      this.regexPatternPanel.Name = "regexPatternPanel";
      this.regexPatternPanel.Size = new Size(334, 27);
      this.regexPatternPanel.TabIndex = 15;
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.ImeMode = ImeMode.NoControl;
      this.label32.Location = new Point(2, 6);
      this.label32.Name = "label32";
      this.label32.Size = new Size(39, 13);
      this.label32.TabIndex = 5;
      this.label32.Text = "Muster";
      // 
      // regexTextBox
      // 
      this.regexTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.regexTextBox.Location = new Point(79, 3);
      this.regexTextBox.Name = "regexTextBox";
      this.regexTextBox.Size = new Size(251, 20);
      this.regexTextBox.TabIndex = 4;
      this.regexTextBox.TextChanged += new EventHandler(this.RegexTextBox_TextChanged);
      // 
      // linkGroupBox
      // 
      this.linkGroupBox.Controls.Add(this.panel3);
      this.linkGroupBox.Location = new Point(18, 195);
      this.linkGroupBox.Name = "linkGroupBox";
      this.linkGroupBox.Size = new Size(346, 55);
      this.linkGroupBox.TabIndex = 25;
      this.linkGroupBox.TabStop = false;
      this.linkGroupBox.Text = "Verknüpfung";
      // 
      // panel3
      // 
      this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.panel3.AutoSize = true;
      this.panel3.Controls.Add(this.linkComboBox);
      this.panel3.Controls.Add(this.label3);
      this.panel3.Location = new Point(7, 17);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(334, 27);
      this.panel3.TabIndex = 3;
      // 
      // linkComboBox
      // 
      this.linkComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.linkComboBox.FormattingEnabled = true;
      this.linkComboBox.Location = new Point(80, 3);
      this.linkComboBox.Name = "linkComboBox";
      this.linkComboBox.Size = new Size(251, 21);
      this.linkComboBox.TabIndex = 6;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ImeMode = ImeMode.NoControl;
      this.label3.Location = new Point(2, 6);
      this.label3.Name = "label3";
      this.label3.Size = new Size(20, 13);
      this.label3.TabIndex = 5;
      this.label3.Text = "Art";
      // 
      // geometryGroupBox
      // 
      this.geometryGroupBox.Controls.Add(this.label36);
      this.geometryGroupBox.Controls.Add(this.geometryPanel);
      this.geometryGroupBox.Location = new Point(18, 317);
      this.geometryGroupBox.Name = "geometryGroupBox";
      this.geometryGroupBox.Size = new Size(346, 81);
      this.geometryGroupBox.TabIndex = 26;
      this.geometryGroupBox.TabStop = false;
      this.geometryGroupBox.Text = "Geometrie";
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.ImeMode = ImeMode.NoControl;
      this.label36.Location = new Point(7, 25);
      this.label36.Name = "label36";
      this.label36.Size = new Size(74, 13);
      this.label36.TabIndex = 18;
      this.label36.Text = "Abmessungen";
      // 
      // geometryPanel
      // 
      this.geometryPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.geometryPanel.AutoSize = true;
      this.geometryPanel.BackColor = SystemColors.Window;
      this.geometryPanel.BorderStyle = BorderStyle.FixedSingle;
      this.geometryPanel.Controls.Add(this.label34);
      this.geometryPanel.Controls.Add(this.heightToleranceNumericUpDown);
      this.geometryPanel.Controls.Add(this.label37);
      this.geometryPanel.Controls.Add(this.label38);
      this.geometryPanel.Controls.Add(this.widthToleranceNumericUpDown);
      this.geometryPanel.Controls.Add(this.label39);
      this.geometryPanel.Controls.Add(this.label40);
      this.geometryPanel.Controls.Add(this.label41);
      this.geometryPanel.Controls.Add(this.heightNumericUpDown);
      this.geometryPanel.Controls.Add(this.label42);
      this.geometryPanel.Controls.Add(this.widthNumericUpDown);
      this.geometryPanel.Controls.Add(this.label43);
      this.geometryPanel.Location = new Point(86, 19);
      this.geometryPanel.MinimumSize = new Size(180, 52);
      this.geometryPanel.Name = "geometryPanel";
      this.geometryPanel.Size = new Size(251, 54);
      this.geometryPanel.TabIndex = 17;
      // 
      // label34
      // 
      this.label34.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label34.AutoSize = true;
      this.label34.ImeMode = ImeMode.NoControl;
      this.label34.Location = new Point(222, 32);
      this.label34.Name = "label34";
      this.label34.Size = new Size(23, 13);
      this.label34.TabIndex = 27;
      this.label34.Text = "mm";
      // 
      // heightToleranceNumericUpDown
      // 
      this.heightToleranceNumericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.heightToleranceNumericUpDown.Location = new Point(176, 29);
      this.heightToleranceNumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
      this.heightToleranceNumericUpDown.Name = "heightToleranceNumericUpDown";
      this.heightToleranceNumericUpDown.Size = new Size(40, 20);
      this.heightToleranceNumericUpDown.TabIndex = 26;
      this.heightToleranceNumericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
      // 
      // label37
      // 
      this.label37.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label37.AutoSize = true;
      this.label37.ImeMode = ImeMode.NoControl;
      this.label37.Location = new Point(149, 32);
      this.label37.Name = "label37";
      this.label37.Size = new Size(21, 13);
      this.label37.TabIndex = 25;
      this.label37.Text = "+/-";
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.ImeMode = ImeMode.NoControl;
      this.label38.Location = new Point(82, 32);
      this.label38.Name = "label38";
      this.label38.Size = new Size(23, 13);
      this.label38.TabIndex = 24;
      this.label38.Text = "mm";
      // 
      // widthToleranceNumericUpDown
      // 
      this.widthToleranceNumericUpDown.Location = new Point(36, 29);
      this.widthToleranceNumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
      this.widthToleranceNumericUpDown.Name = "widthToleranceNumericUpDown";
      this.widthToleranceNumericUpDown.Size = new Size(40, 20);
      this.widthToleranceNumericUpDown.TabIndex = 23;
      this.widthToleranceNumericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
      // 
      // label39
      // 
      this.label39.AutoSize = true;
      this.label39.ImeMode = ImeMode.NoControl;
      this.label39.Location = new Point(9, 32);
      this.label39.Name = "label39";
      this.label39.Size = new Size(21, 13);
      this.label39.TabIndex = 22;
      this.label39.Text = "+/-";
      // 
      // label40
      // 
      this.label40.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label40.AutoSize = true;
      this.label40.ImeMode = ImeMode.NoControl;
      this.label40.Location = new Point(222, 6);
      this.label40.Name = "label40";
      this.label40.Size = new Size(23, 13);
      this.label40.TabIndex = 21;
      this.label40.Text = "mm";
      // 
      // label41
      // 
      this.label41.AutoSize = true;
      this.label41.ImeMode = ImeMode.NoControl;
      this.label41.Location = new Point(82, 6);
      this.label41.Name = "label41";
      this.label41.Size = new Size(23, 13);
      this.label41.TabIndex = 20;
      this.label41.Text = "mm";
      // 
      // heightNumericUpDown
      // 
      this.heightNumericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.heightNumericUpDown.Location = new Point(176, 3);
      this.heightNumericUpDown.Name = "heightNumericUpDown";
      this.heightNumericUpDown.Size = new Size(40, 20);
      this.heightNumericUpDown.TabIndex = 19;
      this.heightNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
      // 
      // label42
      // 
      this.label42.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label42.AutoSize = true;
      this.label42.ImeMode = ImeMode.NoControl;
      this.label42.Location = new Point(143, 5);
      this.label42.Name = "label42";
      this.label42.Size = new Size(33, 13);
      this.label42.TabIndex = 18;
      this.label42.Text = "Höhe";
      // 
      // widthNumericUpDown
      // 
      this.widthNumericUpDown.Location = new Point(36, 3);
      this.widthNumericUpDown.Name = "widthNumericUpDown";
      this.widthNumericUpDown.Size = new Size(40, 20);
      this.widthNumericUpDown.TabIndex = 17;
      this.widthNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
      // 
      // label43
      // 
      this.label43.AutoSize = true;
      this.label43.ImeMode = ImeMode.NoControl;
      this.label43.Location = new Point(2, 6);
      this.label43.Name = "label43";
      this.label43.Size = new Size(34, 13);
      this.label43.TabIndex = 5;
      this.label43.Text = "Breite";
      // 
      // secondValidationTypeGroupBox
      // 
      this.secondValidationTypeGroupBox.Controls.Add(this.panel4);
      this.secondValidationTypeGroupBox.Location = new Point(18, 256);
      this.secondValidationTypeGroupBox.Name = "secondValidationTypeGroupBox";
      this.secondValidationTypeGroupBox.Size = new Size(346, 55);
      this.secondValidationTypeGroupBox.TabIndex = 27;
      this.secondValidationTypeGroupBox.TabStop = false;
      this.secondValidationTypeGroupBox.Text = "Validierungs-Art";
      // 
      // panel4
      // 
      this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.panel4.AutoSize = true;
      this.panel4.Controls.Add(this.secondValidationTypeCombobox);
      this.panel4.Controls.Add(this.label4);
      this.panel4.Location = new Point(7, 17);
      this.panel4.Name = "panel4";
      this.panel4.Size = new Size(334, 27);
      this.panel4.TabIndex = 2;
      // 
      // secondValidationTypeCombobox
      // 
      this.secondValidationTypeCombobox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.secondValidationTypeCombobox.FormattingEnabled = true;
      this.secondValidationTypeCombobox.Location = new Point(80, 3);
      this.secondValidationTypeCombobox.Name = "secondValidationTypeCombobox";
      this.secondValidationTypeCombobox.Size = new Size(251, 21);
      this.secondValidationTypeCombobox.TabIndex = 6;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.ImeMode = ImeMode.NoControl;
      this.label4.Location = new Point(2, 6);
      this.label4.Name = "label4";
      this.label4.Size = new Size(20, 13);
      this.label4.TabIndex = 5;
      this.label4.Text = "Art";
      // 
      // cancelButton
      // 
      this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.cancelButton.DialogResult = DialogResult.Cancel;
      this.cancelButton.ImeMode = ImeMode.NoControl;
      this.cancelButton.Location = new Point(289, 404);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new Size(75, 23);
      this.cancelButton.TabIndex = 28;
      this.cancelButton.Text = "Abbrechen";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // okButton
      // 
      this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.okButton.Enabled = false;
      this.okButton.ImeMode = ImeMode.NoControl;
      this.okButton.Location = new Point(208, 404);
      this.okButton.Name = "okButton";
      this.okButton.Size = new Size(75, 23);
      this.okButton.TabIndex = 29;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new EventHandler(this.OkButton_Click);
      // 
      // FormBCValidation
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(380, 435);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.secondValidationTypeGroupBox);
      this.Controls.Add(this.geometryGroupBox);
      this.Controls.Add(this.linkGroupBox);
      this.Controls.Add(this.regexGroupBox);
      this.Controls.Add(this.firstValidationTypeGroupBox);
      this.Controls.Add(this.groupBox2);
      this.Icon = (Icon)resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MaximumSize = new Size(396, 474);
      this.MinimizeBox = false;
      this.MinimumSize = new Size(396, 204);
      this.Name = "FormBCValidation";
      this.SizeGripStyle = SizeGripStyle.Hide;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Barcode Validierung";
      this.firstValidationTypeGroupBox.ResumeLayout(false);
      this.firstValidationTypeGroupBox.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.regexGroupBox.ResumeLayout(false);
      this.regexGroupBox.PerformLayout();
      this.regexPatternPanel.ResumeLayout(false);
      this.regexPatternPanel.PerformLayout();
      this.linkGroupBox.ResumeLayout(false);
      this.linkGroupBox.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.geometryGroupBox.ResumeLayout(false);
      this.geometryGroupBox.PerformLayout();
      this.geometryPanel.ResumeLayout(false);
      this.geometryPanel.PerformLayout();
      ((ISupportInitialize)(this.heightToleranceNumericUpDown)).EndInit();
      ((ISupportInitialize)(this.widthToleranceNumericUpDown)).EndInit();
      ((ISupportInitialize)(this.heightNumericUpDown)).EndInit();
      ((ISupportInitialize)(this.widthNumericUpDown)).EndInit();
      this.secondValidationTypeGroupBox.ResumeLayout(false);
      this.secondValidationTypeGroupBox.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}

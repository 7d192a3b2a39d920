namespace SoldaDex.Autotune_Windows
{
    public partial class GeneralSetup : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSetup));
            this.GeneralTabControl = new System.Windows.Forms.TabControl();
            this.AutotunePage = new System.Windows.Forms.TabPage();
            this.AutotunePanel = new System.Windows.Forms.Panel();
            this.Send0RPMButton = new System.Windows.Forms.Button();
            this.Send1Button = new System.Windows.Forms.Button();
            this.StopMotorNoteLBL2 = new System.Windows.Forms.Label();
            this.PolePairLBL = new System.Windows.Forms.Label();
            this.FinalSendButton = new System.Windows.Forms.Button();
            this.PolePairLaunch = new System.Windows.Forms.Button();
            this.Send4Button = new System.Windows.Forms.Button();
            this.PolePairNoteLBL = new System.Windows.Forms.Label();
            this.Send3Button = new System.Windows.Forms.Button();
            this.MeasureResistanceLBL = new System.Windows.Forms.Label();
            this.Send2Button = new System.Windows.Forms.Button();
            this.MeasureResistanceLaunch = new System.Windows.Forms.Button();
            this.MeasureResistanceNoteLBL = new System.Windows.Forms.Label();
            this.Send0Button = new System.Windows.Forms.Button();
            this.Send1LBL = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.Send1NoteLBL = new System.Windows.Forms.Label();
            this.Send0NoteLBL = new System.Windows.Forms.Label();
            this.MeasureInductanceLBL = new System.Windows.Forms.Label();
            this.Send0LBL = new System.Windows.Forms.Label();
            this.MeasureInductanceLaunch = new System.Windows.Forms.Button();
            this.LastGuideStepLBL = new System.Windows.Forms.Label();
            this.MeasureInductanceNoteLBL = new System.Windows.Forms.Label();
            this.SetupStartupNoteLBL = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.SetupStartupLaunch = new System.Windows.Forms.Button();
            this.LoadPresetsButton = new System.Windows.Forms.Button();
            this.FinalSendNoteLBL = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.FinalSendLBL = new System.Windows.Forms.Label();
            this.SetupStartupLBL = new System.Windows.Forms.Label();
            this.SetupMinDiffFluxNoteLBL = new System.Windows.Forms.Label();
            this.Send2LBL = new System.Windows.Forms.Label();
            this.MinDiffFluxLaunch = new System.Windows.Forms.Button();
            this.Send2NoteLBL = new System.Windows.Forms.Label();
            this.SetupMinDiffFluxLBL = new System.Windows.Forms.Label();
            this.SetupCurrentLoopLBL = new System.Windows.Forms.Label();
            this.SetupCurrentLoop2NoteLBL = new System.Windows.Forms.Label();
            this.SetupCurrentLoopLaunch = new System.Windows.Forms.Button();
            this.SetupCurrentLoopLaunch2 = new System.Windows.Forms.Button();
            this.SetupCurrentLoopNoteLBL = new System.Windows.Forms.Label();
            this.SetupCurrentLoop2LBL = new System.Windows.Forms.Label();
            this.Send3LBL = new System.Windows.Forms.Label();
            this.StopMotorNoteLBL = new System.Windows.Forms.Label();
            this.Send3NoteLBL = new System.Windows.Forms.Label();
            this.StopMotorLBL = new System.Windows.Forms.Label();
            this.AutotuneFOCLBL = new System.Windows.Forms.Label();
            this.Send4NoteLBL = new System.Windows.Forms.Label();
            this.AutotuneFOCLaunch = new System.Windows.Forms.Button();
            this.Send4LBL = new System.Windows.Forms.Label();
            this.AutotuneFOCNoteLBL = new System.Windows.Forms.Label();
            this.SensorsPage = new System.Windows.Forms.TabPage();
            this.SensorsPanel = new System.Windows.Forms.Panel();
            this.SensorlessTransitionNote = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.SensorlessTransitionEndUnitLBL = new System.Windows.Forms.Label();
            this.SensoredVsSensorlessCombo = new System.Windows.Forms.ComboBox();
            this.SensorlessTransitionEndLBL = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.SensorlessTransitionEndNumeric = new System.Windows.Forms.NumericUpDown();
            this.SensoredLBL1 = new System.Windows.Forms.Label();
            this.SensorlessTransitionStartUnitLBL = new System.Windows.Forms.Label();
            this.SensoredModeCombo = new System.Windows.Forms.ComboBox();
            this.SensorlessTransitionStartLBL = new System.Windows.Forms.Label();
            this.SensoredLBL3 = new System.Windows.Forms.Label();
            this.SensorlessTransitionStartNumeric = new System.Windows.Forms.NumericUpDown();
            this.SensoredLBL2 = new System.Windows.Forms.Label();
            this.LaunchEncoderCalButton = new System.Windows.Forms.Button();
            this.CommandPage = new System.Windows.Forms.TabPage();
            this.CommandPanel = new System.Windows.Forms.Panel();
            this.CurrentCommandOffsetInformationLBL = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.CurrentCommandOffsetUnitLBL = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.CurrentCommandOffsetTitleLBL = new System.Windows.Forms.Label();
            this.ControlModeCombo = new System.Windows.Forms.ComboBox();
            this.CurrentCommandOffsetNumeric = new System.Windows.Forms.NumericUpDown();
            this.label87 = new System.Windows.Forms.Label();
            this.LaunchInputThrottleWizardButton = new System.Windows.Forms.Button();
            this.InputThrottleModeCombo = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.ExpoPage = new System.Windows.Forms.TabPage();
            this.ThrottleExpoPanel = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.ThrottleExpoPicture = new System.Windows.Forms.PictureBox();
            this.ThrottleExpoNumeric = new System.Windows.Forms.NumericUpDown();
            this.StartupPage = new System.Windows.Forms.TabPage();
            this.StartupPanel = new System.Windows.Forms.Panel();
            this.NewJitterModeLBL = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.JitterSpeed2UnitLBL = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.JitterSpeed2LBL = new System.Windows.Forms.Label();
            this.SensorlessSpeedModeStartupCombo = new System.Windows.Forms.ComboBox();
            this.JitterSpeed2Numeric = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.JitterSpeed1UnitLBL = new System.Windows.Forms.Label();
            this.SensorlessTorqueModeStartupCombo = new System.Windows.Forms.ComboBox();
            this.JitterSpeed1LBL = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.JitterSpeed1Numeric = new System.Windows.Forms.NumericUpDown();
            this.RPMClosedLoop1Numeric = new System.Windows.Forms.NumericUpDown();
            this.LegacyJitterModeLBL = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.RPMClosedLoop2Numeric = new System.Windows.Forms.NumericUpDown();
            this.RampRateNumeric = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.RampCurrentNumeric = new System.Windows.Forms.NumericUpDown();
            this.JitterFrequencyNumeric = new System.Windows.Forms.NumericUpDown();
            this.label81 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.JitterAdvancementTimeNumeric = new System.Windows.Forms.NumericUpDown();
            this.JitterCurrentMultiplierNumeric = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.VoltageLimitsPage = new System.Windows.Forms.TabPage();
            this.VoltageLimitsPanel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.VoltagePicture = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.UndervoltageCutoffNumeric = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.OvervoltageCutoffNumeric = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.UndervoltageFoldbackNumeric = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.OvervoltageFoldbackNumeric = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.CurrentLimitsPage = new System.Windows.Forms.TabPage();
            this.CurrentLimitsPanel = new System.Windows.Forms.Panel();
            this.CurrentDescriptionWithSeparateThrottle = new System.Windows.Forms.Label();
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL = new System.Windows.Forms.Label();
            this.MaxBatteryDrawNumeric = new System.Windows.Forms.NumericUpDown();
            this.MaxPhaseRegenAvailableWithThrottleLBL = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.MaxPhaseRegenAvailableWithThrottleNumeric = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL = new System.Windows.Forms.Label();
            this.MaxBatteryRegenNumeric = new System.Windows.Forms.NumericUpDown();
            this.MaxPhaseAccelAvailableWithThrottleLBL = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.MaxPhaseAccelAvailableWithThrottleNumeric = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.MaxPhaseRegenCurrentSetupButton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.MaxPhaseRegenCurrentCheckbox = new System.Windows.Forms.CheckBox();
            this.CurrentDescriptionWithoutSeparateThrottle = new System.Windows.Forms.Label();
            this.MaxPhaseRegenCurrentUnits = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.MaxPhaseRegenCurrentNumeric = new System.Windows.Forms.NumericUpDown();
            this.CurrentPicture = new System.Windows.Forms.PictureBox();
            this.MaxPhaseAccelCurrentSetupButton = new System.Windows.Forms.Button();
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric = new System.Windows.Forms.NumericUpDown();
            this.MaxPhaseAccelCurrentCheckbox = new System.Windows.Forms.CheckBox();
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL = new System.Windows.Forms.Label();
            this.MaxPhaseAccelCurrentUnits = new System.Windows.Forms.Label();
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL = new System.Windows.Forms.Label();
            this.MaxPhaseAccelCurrentLBL = new System.Windows.Forms.Label();
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL = new System.Windows.Forms.Label();
            this.MaxPhaseAccelCurrentNumeric = new System.Windows.Forms.NumericUpDown();
            this.ThermalPage = new System.Windows.Forms.TabPage();
            this.ThermalPanel = new System.Windows.Forms.Panel();
            this.DriveTempPicture = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TempFoldbackStartNumeric = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.TempCutoffNumeric = new System.Windows.Forms.NumericUpDown();
            this.SpeedLimitsPage = new System.Windows.Forms.TabPage();
            this.SpeedLimitsPanel = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.ForwardRPMFoldbackStartNumeric = new System.Windows.Forms.NumericUpDown();
            this.ReverseRPMFoldbackEndNumeric = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.ForwardRPMFoldbackEndNumeric = new System.Windows.Forms.NumericUpDown();
            this.ReverseRPMFoldbackStartNumeric = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.SpeedLoopPage = new System.Windows.Forms.TabPage();
            this.SpeedLoopPanel = new System.Windows.Forms.Panel();
            this.KPDownSetupButton = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.KPDownCheckbox = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.KPUpSetupButton = new System.Windows.Forms.Button();
            this.ForwardRPMCommandMaxNumeric = new System.Windows.Forms.NumericUpDown();
            this.KPUpCheckbox = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.SlewDownSetupButton = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.SlewDownCheckbox = new System.Windows.Forms.CheckBox();
            this.ReverseRPMCommandNumeric = new System.Windows.Forms.NumericUpDown();
            this.SlewUpSetupButton = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.SlewUpCheckbox = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.SlewUpNumeric = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.SlewUpUnits = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.SlewDownNumeric = new System.Windows.Forms.NumericUpDown();
            this.ThrustDragNumeric = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.RPMIntegratorMaxNumeric = new System.Windows.Forms.NumericUpDown();
            this.KPUpNumeric = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.RPMIntegratorNumeric = new System.Windows.Forms.NumericUpDown();
            this.KPDownNumeric = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.RPMProbe = new System.Windows.Forms.Timer(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.StartupUpdateConfig = new System.Windows.Forms.Button();
            this.ExpoUpdateButton = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.CommandUpdateButton = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.SensorsSensorlessUpdateButton = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.VoltageLimitsUpdateButton = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.DriveTempUpdateButton = new System.Windows.Forms.Button();
            this.label91 = new System.Windows.Forms.Label();
            this.SpeedFoldbackUpdateButton = new System.Windows.Forms.Button();
            this.label92 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label96 = new System.Windows.Forms.Label();
            this.GeneralTabControl.SuspendLayout();
            this.AutotunePage.SuspendLayout();
            this.AutotunePanel.SuspendLayout();
            this.SensorsPage.SuspendLayout();
            this.SensorsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SensorlessTransitionEndNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SensorlessTransitionStartNumeric)).BeginInit();
            this.CommandPage.SuspendLayout();
            this.CommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentCommandOffsetNumeric)).BeginInit();
            this.ExpoPage.SuspendLayout();
            this.ThrottleExpoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThrottleExpoPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrottleExpoNumeric)).BeginInit();
            this.StartupPage.SuspendLayout();
            this.StartupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JitterSpeed2Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JitterSpeed1Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPMClosedLoop1Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPMClosedLoop2Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RampRateNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RampCurrentNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JitterFrequencyNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JitterAdvancementTimeNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JitterCurrentMultiplierNumeric)).BeginInit();
            this.VoltageLimitsPage.SuspendLayout();
            this.VoltageLimitsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoltagePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UndervoltageCutoffNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OvervoltageCutoffNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UndervoltageFoldbackNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OvervoltageFoldbackNumeric)).BeginInit();
            this.CurrentLimitsPage.SuspendLayout();
            this.CurrentLimitsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxBatteryDrawNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPhaseRegenAvailableWithThrottleNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxBatteryRegenNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPhaseAccelAvailableWithThrottleNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPhaseRegenCurrentNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPhaseAccelCurrentNumeric)).BeginInit();
            this.ThermalPage.SuspendLayout();
            this.ThermalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DriveTempPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempFoldbackStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempCutoffNumeric)).BeginInit();
            this.SpeedLimitsPage.SuspendLayout();
            this.SpeedLimitsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ForwardRPMFoldbackStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReverseRPMFoldbackEndNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForwardRPMFoldbackEndNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReverseRPMFoldbackStartNumeric)).BeginInit();
            this.SpeedLoopPage.SuspendLayout();
            this.SpeedLoopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ForwardRPMCommandMaxNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReverseRPMCommandNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlewUpNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlewDownNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrustDragNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPMIntegratorMaxNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPUpNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPMIntegratorNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPDownNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // GeneralTabControl
            // 
            this.GeneralTabControl.Controls.Add(this.AutotunePage);
            this.GeneralTabControl.Controls.Add(this.SensorsPage);
            this.GeneralTabControl.Controls.Add(this.CommandPage);
            this.GeneralTabControl.Controls.Add(this.ExpoPage);
            this.GeneralTabControl.Controls.Add(this.StartupPage);
            this.GeneralTabControl.Controls.Add(this.VoltageLimitsPage);
            this.GeneralTabControl.Controls.Add(this.CurrentLimitsPage);
            this.GeneralTabControl.Controls.Add(this.ThermalPage);
            this.GeneralTabControl.Controls.Add(this.SpeedLimitsPage);
            this.GeneralTabControl.Controls.Add(this.SpeedLoopPage);
            this.GeneralTabControl.Location = new System.Drawing.Point(12, 97);
            this.GeneralTabControl.Multiline = true;
            this.GeneralTabControl.Name = "GeneralTabControl";
            this.GeneralTabControl.SelectedIndex = 0;
            this.GeneralTabControl.Size = new System.Drawing.Size(538, 860);
            this.GeneralTabControl.TabIndex = 0;
            this.GeneralTabControl.SelectedIndexChanged += new System.EventHandler(this.GeneralTabControl_SelectedIndexChanged);
            // 
            // AutotunePage
            // 
            this.AutotunePage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.AutotunePage.Controls.Add(this.AutotunePanel);
            this.AutotunePage.Location = new System.Drawing.Point(4, 40);
            this.AutotunePage.Name = "AutotunePage";
            this.AutotunePage.Padding = new System.Windows.Forms.Padding(3);
            this.AutotunePage.Size = new System.Drawing.Size(530, 777);
            this.AutotunePage.TabIndex = 8;
            this.AutotunePage.Text = "1. Autotune";
            // 
            // AutotunePanel
            // 
            this.AutotunePanel.AutoScroll = true;
            this.AutotunePanel.Controls.Add(this.Send0RPMButton);
            this.AutotunePanel.Controls.Add(this.Send1Button);
            this.AutotunePanel.Controls.Add(this.StopMotorNoteLBL2);
            this.AutotunePanel.Controls.Add(this.PolePairLBL);
            this.AutotunePanel.Controls.Add(this.FinalSendButton);
            this.AutotunePanel.Controls.Add(this.PolePairLaunch);
            this.AutotunePanel.Controls.Add(this.Send4Button);
            this.AutotunePanel.Controls.Add(this.PolePairNoteLBL);
            this.AutotunePanel.Controls.Add(this.Send3Button);
            this.AutotunePanel.Controls.Add(this.MeasureResistanceLBL);
            this.AutotunePanel.Controls.Add(this.Send2Button);
            this.AutotunePanel.Controls.Add(this.MeasureResistanceLaunch);
            this.AutotunePanel.Controls.Add(this.MeasureResistanceNoteLBL);
            this.AutotunePanel.Controls.Add(this.Send0Button);
            this.AutotunePanel.Controls.Add(this.Send1LBL);
            this.AutotunePanel.Controls.Add(this.label95);
            this.AutotunePanel.Controls.Add(this.Send1NoteLBL);
            this.AutotunePanel.Controls.Add(this.Send0NoteLBL);
            this.AutotunePanel.Controls.Add(this.MeasureInductanceLBL);
            this.AutotunePanel.Controls.Add(this.Send0LBL);
            this.AutotunePanel.Controls.Add(this.MeasureInductanceLaunch);
            this.AutotunePanel.Controls.Add(this.LastGuideStepLBL);
            this.AutotunePanel.Controls.Add(this.MeasureInductanceNoteLBL);
            this.AutotunePanel.Controls.Add(this.SetupStartupNoteLBL);
            this.AutotunePanel.Controls.Add(this.label94);
            this.AutotunePanel.Controls.Add(this.SetupStartupLaunch);
            this.AutotunePanel.Controls.Add(this.LoadPresetsButton);
            this.AutotunePanel.Controls.Add(this.FinalSendNoteLBL);
            this.AutotunePanel.Controls.Add(this.label93);
            this.AutotunePanel.Controls.Add(this.FinalSendLBL);
            this.AutotunePanel.Controls.Add(this.SetupStartupLBL);
            this.AutotunePanel.Controls.Add(this.SetupMinDiffFluxNoteLBL);
            this.AutotunePanel.Controls.Add(this.Send2LBL);
            this.AutotunePanel.Controls.Add(this.MinDiffFluxLaunch);
            this.AutotunePanel.Controls.Add(this.Send2NoteLBL);
            this.AutotunePanel.Controls.Add(this.SetupMinDiffFluxLBL);
            this.AutotunePanel.Controls.Add(this.SetupCurrentLoopLBL);
            this.AutotunePanel.Controls.Add(this.SetupCurrentLoop2NoteLBL);
            this.AutotunePanel.Controls.Add(this.SetupCurrentLoopLaunch);
            this.AutotunePanel.Controls.Add(this.SetupCurrentLoopLaunch2);
            this.AutotunePanel.Controls.Add(this.SetupCurrentLoopNoteLBL);
            this.AutotunePanel.Controls.Add(this.SetupCurrentLoop2LBL);
            this.AutotunePanel.Controls.Add(this.Send3LBL);
            this.AutotunePanel.Controls.Add(this.StopMotorNoteLBL);
            this.AutotunePanel.Controls.Add(this.Send3NoteLBL);
            this.AutotunePanel.Controls.Add(this.StopMotorLBL);
            this.AutotunePanel.Controls.Add(this.AutotuneFOCLBL);
            this.AutotunePanel.Controls.Add(this.Send4NoteLBL);
            this.AutotunePanel.Controls.Add(this.AutotuneFOCLaunch);
            this.AutotunePanel.Controls.Add(this.Send4LBL);
            this.AutotunePanel.Controls.Add(this.AutotuneFOCNoteLBL);
            this.AutotunePanel.Location = new System.Drawing.Point(0, 0);
            this.AutotunePanel.Name = "AutotunePanel";
            this.AutotunePanel.Size = new System.Drawing.Size(530, 777);
            this.AutotunePanel.TabIndex = 66;
            // 
            // Send0RPMButton
            // 
            this.Send0RPMButton.BackColor = System.Drawing.Color.Gray;
            this.Send0RPMButton.Enabled = false;
            this.Send0RPMButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Send0RPMButton.Location = new System.Drawing.Point(53, 396);
            this.Send0RPMButton.Name = "Send0RPMButton";
            this.Send0RPMButton.Size = new System.Drawing.Size(134, 23);
            this.Send0RPMButton.TabIndex = 105;
            this.Send0RPMButton.Text = "Send 0RPM Command";
            this.Send0RPMButton.UseVisualStyleBackColor = false;
            this.Send0RPMButton.Click += new System.EventHandler(this.Send0RPMButton_Click);
            // 
            // Send1Button
            // 
            this.Send1Button.BackColor = System.Drawing.Color.Gray;
            this.Send1Button.Enabled = false;
            this.Send1Button.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Send1Button.Location = new System.Drawing.Point(48, 185);
            this.Send1Button.Name = "Send1Button";
            this.Send1Button.Size = new System.Drawing.Size(117, 23);
            this.Send1Button.TabIndex = 99;
            this.Send1Button.Text = "Send";
            this.Send1Button.UseVisualStyleBackColor = false;
            this.Send1Button.Click += new System.EventHandler(this.Send1Button_Click);
            // 
            // StopMotorNoteLBL2
            // 
            this.StopMotorNoteLBL2.AutoSize = true;
            this.StopMotorNoteLBL2.ForeColor = System.Drawing.Color.Gray;
            this.StopMotorNoteLBL2.Location = new System.Drawing.Point(81, 434);
            this.StopMotorNoteLBL2.Name = "StopMotorNoteLBL2";
            this.StopMotorNoteLBL2.Size = new System.Drawing.Size(276, 13);
            this.StopMotorNoteLBL2.TabIndex = 104;
            this.StopMotorNoteLBL2.Text = "WAIT FOR MOTOR TO STOP BEFORE PROCEEDING!";
            // 
            // PolePairLBL
            // 
            this.PolePairLBL.AutoSize = true;
            this.PolePairLBL.ForeColor = System.Drawing.Color.Gray;
            this.PolePairLBL.Location = new System.Drawing.Point(7, 131);
            this.PolePairLBL.Name = "PolePairLBL";
            this.PolePairLBL.Size = new System.Drawing.Size(41, 13);
            this.PolePairLBL.TabIndex = 52;
            this.PolePairLBL.Text = "Step 3:";
            // 
            // FinalSendButton
            // 
            this.FinalSendButton.BackColor = System.Drawing.Color.Gray;
            this.FinalSendButton.Enabled = false;
            this.FinalSendButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FinalSendButton.Location = new System.Drawing.Point(53, 608);
            this.FinalSendButton.Name = "FinalSendButton";
            this.FinalSendButton.Size = new System.Drawing.Size(117, 23);
            this.FinalSendButton.TabIndex = 103;
            this.FinalSendButton.Text = "Send";
            this.FinalSendButton.UseVisualStyleBackColor = false;
            this.FinalSendButton.Click += new System.EventHandler(this.FinalSendButton_Click);
            // 
            // PolePairLaunch
            // 
            this.PolePairLaunch.BackColor = System.Drawing.Color.Gray;
            this.PolePairLaunch.Enabled = false;
            this.PolePairLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PolePairLaunch.Location = new System.Drawing.Point(48, 125);
            this.PolePairLaunch.Name = "PolePairLaunch";
            this.PolePairLaunch.Size = new System.Drawing.Size(117, 23);
            this.PolePairLaunch.TabIndex = 53;
            this.PolePairLaunch.Text = "Measure Pole Pairs";
            this.PolePairLaunch.UseVisualStyleBackColor = false;
            this.PolePairLaunch.Click += new System.EventHandler(this.PolePairLaunch_Click);
            // 
            // Send4Button
            // 
            this.Send4Button.BackColor = System.Drawing.Color.Gray;
            this.Send4Button.Enabled = false;
            this.Send4Button.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Send4Button.Location = new System.Drawing.Point(53, 465);
            this.Send4Button.Name = "Send4Button";
            this.Send4Button.Size = new System.Drawing.Size(117, 23);
            this.Send4Button.TabIndex = 102;
            this.Send4Button.Text = "Send";
            this.Send4Button.UseVisualStyleBackColor = false;
            this.Send4Button.Click += new System.EventHandler(this.Send4Button_Click);
            // 
            // PolePairNoteLBL
            // 
            this.PolePairNoteLBL.AutoSize = true;
            this.PolePairNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.PolePairNoteLBL.Location = new System.Drawing.Point(168, 131);
            this.PolePairNoteLBL.Name = "PolePairNoteLBL";
            this.PolePairNoteLBL.Size = new System.Drawing.Size(325, 13);
            this.PolePairNoteLBL.TabIndex = 54;
            this.PolePairNoteLBL.Text = "Complete pole pair measurement then click Save Results and Close";
            // 
            // Send3Button
            // 
            this.Send3Button.BackColor = System.Drawing.Color.Gray;
            this.Send3Button.Enabled = false;
            this.Send3Button.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Send3Button.Location = new System.Drawing.Point(53, 336);
            this.Send3Button.Name = "Send3Button";
            this.Send3Button.Size = new System.Drawing.Size(117, 23);
            this.Send3Button.TabIndex = 101;
            this.Send3Button.Text = "Send";
            this.Send3Button.UseVisualStyleBackColor = false;
            this.Send3Button.Click += new System.EventHandler(this.Send3Button_Click);
            // 
            // MeasureResistanceLBL
            // 
            this.MeasureResistanceLBL.AutoSize = true;
            this.MeasureResistanceLBL.ForeColor = System.Drawing.Color.Gray;
            this.MeasureResistanceLBL.Location = new System.Drawing.Point(7, 161);
            this.MeasureResistanceLBL.Name = "MeasureResistanceLBL";
            this.MeasureResistanceLBL.Size = new System.Drawing.Size(41, 13);
            this.MeasureResistanceLBL.TabIndex = 57;
            this.MeasureResistanceLBL.Text = "Step 4:";
            // 
            // Send2Button
            // 
            this.Send2Button.BackColor = System.Drawing.Color.Gray;
            this.Send2Button.Enabled = false;
            this.Send2Button.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Send2Button.Location = new System.Drawing.Point(48, 277);
            this.Send2Button.Name = "Send2Button";
            this.Send2Button.Size = new System.Drawing.Size(117, 23);
            this.Send2Button.TabIndex = 100;
            this.Send2Button.Text = "Send";
            this.Send2Button.UseVisualStyleBackColor = false;
            this.Send2Button.Click += new System.EventHandler(this.Send2Button_Click);
            // 
            // MeasureResistanceLaunch
            // 
            this.MeasureResistanceLaunch.BackColor = System.Drawing.Color.Gray;
            this.MeasureResistanceLaunch.Enabled = false;
            this.MeasureResistanceLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MeasureResistanceLaunch.Location = new System.Drawing.Point(48, 155);
            this.MeasureResistanceLaunch.Name = "MeasureResistanceLaunch";
            this.MeasureResistanceLaunch.Size = new System.Drawing.Size(117, 23);
            this.MeasureResistanceLaunch.TabIndex = 55;
            this.MeasureResistanceLaunch.Text = "Measure Resistance";
            this.MeasureResistanceLaunch.UseVisualStyleBackColor = false;
            this.MeasureResistanceLaunch.Click += new System.EventHandler(this.MeasureResistanceLaunch_Click);
            // 
            // MeasureResistanceNoteLBL
            // 
            this.MeasureResistanceNoteLBL.AutoSize = true;
            this.MeasureResistanceNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.MeasureResistanceNoteLBL.Location = new System.Drawing.Point(168, 160);
            this.MeasureResistanceNoteLBL.Name = "MeasureResistanceNoteLBL";
            this.MeasureResistanceNoteLBL.Size = new System.Drawing.Size(333, 13);
            this.MeasureResistanceNoteLBL.TabIndex = 59;
            this.MeasureResistanceNoteLBL.Text = "Complete resistance measurement then click Save Results and Close";
            // 
            // Send0Button
            // 
            this.Send0Button.BackColor = System.Drawing.Color.Gray;
            this.Send0Button.Enabled = false;
            this.Send0Button.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Send0Button.Location = new System.Drawing.Point(48, 95);
            this.Send0Button.Name = "Send0Button";
            this.Send0Button.Size = new System.Drawing.Size(117, 23);
            this.Send0Button.TabIndex = 98;
            this.Send0Button.Text = "Send";
            this.Send0Button.UseVisualStyleBackColor = false;
            this.Send0Button.Click += new System.EventHandler(this.Send0Button_Click);
            // 
            // Send1LBL
            // 
            this.Send1LBL.AutoSize = true;
            this.Send1LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send1LBL.Location = new System.Drawing.Point(7, 191);
            this.Send1LBL.Name = "Send1LBL";
            this.Send1LBL.Size = new System.Drawing.Size(41, 13);
            this.Send1LBL.TabIndex = 62;
            this.Send1LBL.Text = "Step 5:";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.ForeColor = System.Drawing.Color.White;
            this.label95.Location = new System.Drawing.Point(20, 31);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(368, 13);
            this.label95.TabIndex = 97;
            this.label95.Text = "This autotune wizard will guide you through tuning the drive for a new motor. ";
            // 
            // Send1NoteLBL
            // 
            this.Send1NoteLBL.AutoSize = true;
            this.Send1NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send1NoteLBL.Location = new System.Drawing.Point(167, 190);
            this.Send1NoteLBL.Name = "Send1NoteLBL";
            this.Send1NoteLBL.Size = new System.Drawing.Size(134, 13);
            this.Send1NoteLBL.TabIndex = 64;
            this.Send1NoteLBL.Text = "Send configuration to drive";
            // 
            // Send0NoteLBL
            // 
            this.Send0NoteLBL.AutoSize = true;
            this.Send0NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send0NoteLBL.Location = new System.Drawing.Point(167, 102);
            this.Send0NoteLBL.Name = "Send0NoteLBL";
            this.Send0NoteLBL.Size = new System.Drawing.Size(134, 13);
            this.Send0NoteLBL.TabIndex = 96;
            this.Send0NoteLBL.Text = "Send configuration to drive";
            // 
            // MeasureInductanceLBL
            // 
            this.MeasureInductanceLBL.AutoSize = true;
            this.MeasureInductanceLBL.ForeColor = System.Drawing.Color.Gray;
            this.MeasureInductanceLBL.Location = new System.Drawing.Point(7, 221);
            this.MeasureInductanceLBL.Name = "MeasureInductanceLBL";
            this.MeasureInductanceLBL.Size = new System.Drawing.Size(41, 13);
            this.MeasureInductanceLBL.TabIndex = 66;
            this.MeasureInductanceLBL.Text = "Step 6:";
            // 
            // Send0LBL
            // 
            this.Send0LBL.AutoSize = true;
            this.Send0LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send0LBL.Location = new System.Drawing.Point(8, 101);
            this.Send0LBL.Name = "Send0LBL";
            this.Send0LBL.Size = new System.Drawing.Size(41, 13);
            this.Send0LBL.TabIndex = 95;
            this.Send0LBL.Text = "Step 2:";
            // 
            // MeasureInductanceLaunch
            // 
            this.MeasureInductanceLaunch.BackColor = System.Drawing.Color.Gray;
            this.MeasureInductanceLaunch.Enabled = false;
            this.MeasureInductanceLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MeasureInductanceLaunch.Location = new System.Drawing.Point(48, 215);
            this.MeasureInductanceLaunch.Name = "MeasureInductanceLaunch";
            this.MeasureInductanceLaunch.Size = new System.Drawing.Size(117, 23);
            this.MeasureInductanceLaunch.TabIndex = 56;
            this.MeasureInductanceLaunch.Text = "Measure Inductance";
            this.MeasureInductanceLaunch.UseVisualStyleBackColor = false;
            this.MeasureInductanceLaunch.Click += new System.EventHandler(this.MeasureInductanceLaunch_Click);
            // 
            // LastGuideStepLBL
            // 
            this.LastGuideStepLBL.AutoSize = true;
            this.LastGuideStepLBL.ForeColor = System.Drawing.Color.Gray;
            this.LastGuideStepLBL.Location = new System.Drawing.Point(18, 565);
            this.LastGuideStepLBL.Name = "LastGuideStepLBL";
            this.LastGuideStepLBL.Size = new System.Drawing.Size(480, 26);
            this.LastGuideStepLBL.TabIndex = 94;
            this.LastGuideStepLBL.Text = "Now that the motor is tuned it\'s time to setup the drive\'s voltage/current/temp l" +
    "imits, operating mode, \r\nspeed limits, and input control in the remaining tabs o" +
    "f this setup tool.";
            // 
            // MeasureInductanceNoteLBL
            // 
            this.MeasureInductanceNoteLBL.AutoSize = true;
            this.MeasureInductanceNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.MeasureInductanceNoteLBL.Location = new System.Drawing.Point(166, 221);
            this.MeasureInductanceNoteLBL.Name = "MeasureInductanceNoteLBL";
            this.MeasureInductanceNoteLBL.Size = new System.Drawing.Size(338, 13);
            this.MeasureInductanceNoteLBL.TabIndex = 68;
            this.MeasureInductanceNoteLBL.Text = "Complete inductance measurement then click Save Results and Close";
            // 
            // SetupStartupNoteLBL
            // 
            this.SetupStartupNoteLBL.AutoSize = true;
            this.SetupStartupNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupStartupNoteLBL.Location = new System.Drawing.Point(166, 252);
            this.SetupStartupNoteLBL.Name = "SetupStartupNoteLBL";
            this.SetupStartupNoteLBL.Size = new System.Drawing.Size(252, 13);
            this.SetupStartupNoteLBL.TabIndex = 90;
            this.SetupStartupNoteLBL.Text = "Complete pop-up then click Save Results and Close";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.ForeColor = System.Drawing.Color.White;
            this.label94.Location = new System.Drawing.Point(8, 71);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(41, 13);
            this.label94.TabIndex = 69;
            this.label94.Text = "Step 1:";
            // 
            // SetupStartupLaunch
            // 
            this.SetupStartupLaunch.BackColor = System.Drawing.Color.Gray;
            this.SetupStartupLaunch.Enabled = false;
            this.SetupStartupLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SetupStartupLaunch.Location = new System.Drawing.Point(48, 246);
            this.SetupStartupLaunch.Name = "SetupStartupLaunch";
            this.SetupStartupLaunch.Size = new System.Drawing.Size(117, 23);
            this.SetupStartupLaunch.TabIndex = 58;
            this.SetupStartupLaunch.Text = "Setup Startup";
            this.SetupStartupLaunch.UseVisualStyleBackColor = false;
            this.SetupStartupLaunch.Click += new System.EventHandler(this.SetupStartupLaunch_Click);
            // 
            // LoadPresetsButton
            // 
            this.LoadPresetsButton.BackColor = System.Drawing.Color.LightGreen;
            this.LoadPresetsButton.Location = new System.Drawing.Point(49, 66);
            this.LoadPresetsButton.Name = "LoadPresetsButton";
            this.LoadPresetsButton.Size = new System.Drawing.Size(117, 23);
            this.LoadPresetsButton.TabIndex = 51;
            this.LoadPresetsButton.Text = "Load Presets";
            this.LoadPresetsButton.UseVisualStyleBackColor = false;
            this.LoadPresetsButton.Click += new System.EventHandler(this.LoadPresetsButton_Click);
            // 
            // FinalSendNoteLBL
            // 
            this.FinalSendNoteLBL.AutoSize = true;
            this.FinalSendNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.FinalSendNoteLBL.Location = new System.Drawing.Point(169, 613);
            this.FinalSendNoteLBL.Name = "FinalSendNoteLBL";
            this.FinalSendNoteLBL.Size = new System.Drawing.Size(270, 52);
            this.FinalSendNoteLBL.TabIndex = 89;
            this.FinalSendNoteLBL.Text = "Send configuration to drive\r\n\r\nAlso flash the settings if you want them to rema" +
    "in past a \r\npower cycle!\r\n";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.ForeColor = System.Drawing.Color.White;
            this.label93.Location = new System.Drawing.Point(167, 71);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(238, 13);
            this.label93.TabIndex = 70;
            this.label93.Text = "Choose \"Speed Mode Pre-FOC-Tune\" and Apply";
            // 
            // FinalSendLBL
            // 
            this.FinalSendLBL.AutoSize = true;
            this.FinalSendLBL.ForeColor = System.Drawing.Color.Gray;
            this.FinalSendLBL.Location = new System.Drawing.Point(7, 613);
            this.FinalSendLBL.Name = "FinalSendLBL";
            this.FinalSendLBL.Size = new System.Drawing.Size(47, 13);
            this.FinalSendLBL.TabIndex = 88;
            this.FinalSendLBL.Text = "Step 16:";
            // 
            // SetupStartupLBL
            // 
            this.SetupStartupLBL.AutoSize = true;
            this.SetupStartupLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupStartupLBL.Location = new System.Drawing.Point(7, 251);
            this.SetupStartupLBL.Name = "SetupStartupLBL";
            this.SetupStartupLBL.Size = new System.Drawing.Size(41, 13);
            this.SetupStartupLBL.TabIndex = 71;
            this.SetupStartupLBL.Text = "Step 7:";
            // 
            // SetupMinDiffFluxNoteLBL
            // 
            this.SetupMinDiffFluxNoteLBL.AutoSize = true;
            this.SetupMinDiffFluxNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupMinDiffFluxNoteLBL.Location = new System.Drawing.Point(170, 526);
            this.SetupMinDiffFluxNoteLBL.Name = "SetupMinDiffFluxNoteLBL";
            this.SetupMinDiffFluxNoteLBL.Size = new System.Drawing.Size(336, 26);
            this.SetupMinDiffFluxNoteLBL.TabIndex = 87;
            this.SetupMinDiffFluxNoteLBL.Text = "Just click Save Results and Close, no need to think on this one if you \r\ndon\'t w" +
    "ant to.";
            // 
            // Send2LBL
            // 
            this.Send2LBL.AutoSize = true;
            this.Send2LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send2LBL.Location = new System.Drawing.Point(7, 281);
            this.Send2LBL.Name = "Send2LBL";
            this.Send2LBL.Size = new System.Drawing.Size(41, 13);
            this.Send2LBL.TabIndex = 72;
            this.Send2LBL.Text = "Step 8:";
            // 
            // MinDiffFluxLaunch
            // 
            this.MinDiffFluxLaunch.BackColor = System.Drawing.Color.Gray;
            this.MinDiffFluxLaunch.Enabled = false;
            this.MinDiffFluxLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MinDiffFluxLaunch.Location = new System.Drawing.Point(54, 526);
            this.MinDiffFluxLaunch.Name = "MinDiffFluxLaunch";
            this.MinDiffFluxLaunch.Size = new System.Drawing.Size(117, 23);
            this.MinDiffFluxLaunch.TabIndex = 65;
            this.MinDiffFluxLaunch.Text = "Set Min Diff Flux";
            this.MinDiffFluxLaunch.UseVisualStyleBackColor = false;
            this.MinDiffFluxLaunch.Click += new System.EventHandler(this.MinDiffFluxLaunch_Click);
            // 
            // Send2NoteLBL
            // 
            this.Send2NoteLBL.AutoSize = true;
            this.Send2NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send2NoteLBL.Location = new System.Drawing.Point(166, 283);
            this.Send2NoteLBL.Name = "Send2NoteLBL";
            this.Send2NoteLBL.Size = new System.Drawing.Size(134, 13);
            this.Send2NoteLBL.TabIndex = 73;
            this.Send2NoteLBL.Text = "Send configuration to drive";
            // 
            // SetupMinDiffFluxLBL
            // 
            this.SetupMinDiffFluxLBL.AutoSize = true;
            this.SetupMinDiffFluxLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupMinDiffFluxLBL.Location = new System.Drawing.Point(8, 530);
            this.SetupMinDiffFluxLBL.Name = "SetupMinDiffFluxLBL";
            this.SetupMinDiffFluxLBL.Size = new System.Drawing.Size(47, 13);
            this.SetupMinDiffFluxLBL.TabIndex = 86;
            this.SetupMinDiffFluxLBL.Text = "Step 15:";
            // 
            // SetupCurrentLoopLBL
            // 
            this.SetupCurrentLoopLBL.AutoSize = true;
            this.SetupCurrentLoopLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoopLBL.Location = new System.Drawing.Point(7, 311);
            this.SetupCurrentLoopLBL.Name = "SetupCurrentLoopLBL";
            this.SetupCurrentLoopLBL.Size = new System.Drawing.Size(41, 13);
            this.SetupCurrentLoopLBL.TabIndex = 74;
            this.SetupCurrentLoopLBL.Text = "Step 9:";
            // 
            // SetupCurrentLoop2NoteLBL
            // 
            this.SetupCurrentLoop2NoteLBL.AutoSize = true;
            this.SetupCurrentLoop2NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoop2NoteLBL.Location = new System.Drawing.Point(170, 495);
            this.SetupCurrentLoop2NoteLBL.Name = "SetupCurrentLoop2NoteLBL";
            this.SetupCurrentLoop2NoteLBL.Size = new System.Drawing.Size(235, 26);
            this.SetupCurrentLoop2NoteLBL.TabIndex = 85;
            this.SetupCurrentLoop2NoteLBL.Text = "Re-tune the current loop using new inductance. \r\nThis time you can select any tu" +
    "ning option.";
            // 
            // SetupCurrentLoopLaunch
            // 
            this.SetupCurrentLoopLaunch.BackColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoopLaunch.Enabled = false;
            this.SetupCurrentLoopLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SetupCurrentLoopLaunch.Location = new System.Drawing.Point(48, 307);
            this.SetupCurrentLoopLaunch.Name = "SetupCurrentLoopLaunch";
            this.SetupCurrentLoopLaunch.Size = new System.Drawing.Size(117, 23);
            this.SetupCurrentLoopLaunch.TabIndex = 60;
            this.SetupCurrentLoopLaunch.Text = "Setup Current Loop";
            this.SetupCurrentLoopLaunch.UseVisualStyleBackColor = false;
            this.SetupCurrentLoopLaunch.Click += new System.EventHandler(this.SetupCurrentLoopLaunch_Click);
            // 
            // SetupCurrentLoopLaunch2
            // 
            this.SetupCurrentLoopLaunch2.BackColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoopLaunch2.Enabled = false;
            this.SetupCurrentLoopLaunch2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SetupCurrentLoopLaunch2.Location = new System.Drawing.Point(53, 496);
            this.SetupCurrentLoopLaunch2.Name = "SetupCurrentLoopLaunch2";
            this.SetupCurrentLoopLaunch2.Size = new System.Drawing.Size(117, 23);
            this.SetupCurrentLoopLaunch2.TabIndex = 63;
            this.SetupCurrentLoopLaunch2.Text = "Setup Current Loop";
            this.SetupCurrentLoopLaunch2.UseVisualStyleBackColor = false;
            this.SetupCurrentLoopLaunch2.Click += new System.EventHandler(this.SetupCurrentLoopLaunch2_Click);
            // 
            // SetupCurrentLoopNoteLBL
            // 
            this.SetupCurrentLoopNoteLBL.AutoSize = true;
            this.SetupCurrentLoopNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoopNoteLBL.Location = new System.Drawing.Point(165, 309);
            this.SetupCurrentLoopNoteLBL.Name = "SetupCurrentLoopNoteLBL";
            this.SetupCurrentLoopNoteLBL.Size = new System.Drawing.Size(307, 26);
            this.SetupCurrentLoopNoteLBL.TabIndex = 75;
            this.SetupCurrentLoopNoteLBL.Text = "Chose \"Slowest With Proportional Compensation\", \"Run\", then \r\nclick Save Results " +
    "and Close";
            // 
            // SetupCurrentLoop2LBL
            // 
            this.SetupCurrentLoop2LBL.AutoSize = true;
            this.SetupCurrentLoop2LBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoop2LBL.Location = new System.Drawing.Point(7, 500);
            this.SetupCurrentLoop2LBL.Name = "SetupCurrentLoop2LBL";
            this.SetupCurrentLoop2LBL.Size = new System.Drawing.Size(47, 13);
            this.SetupCurrentLoop2LBL.TabIndex = 84;
            this.SetupCurrentLoop2LBL.Text = "Step 14:";
            // 
            // Send3LBL
            // 
            this.Send3LBL.AutoSize = true;
            this.Send3LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send3LBL.Location = new System.Drawing.Point(7, 341);
            this.Send3LBL.Name = "Send3LBL";
            this.Send3LBL.Size = new System.Drawing.Size(47, 13);
            this.Send3LBL.TabIndex = 76;
            this.Send3LBL.Text = "Step 10:";
            // 
            // StopMotorNoteLBL
            // 
            this.StopMotorNoteLBL.AutoSize = true;
            this.StopMotorNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.StopMotorNoteLBL.Location = new System.Drawing.Point(190, 401);
            this.StopMotorNoteLBL.Name = "StopMotorNoteLBL";
            this.StopMotorNoteLBL.Size = new System.Drawing.Size(173, 13);
            this.StopMotorNoteLBL.TabIndex = 83;
            this.StopMotorNoteLBL.Text = "Set the speed command to 0RPM. ";
            // 
            // Send3NoteLBL
            // 
            this.Send3NoteLBL.AutoSize = true;
            this.Send3NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send3NoteLBL.Location = new System.Drawing.Point(169, 341);
            this.Send3NoteLBL.Name = "Send3NoteLBL";
            this.Send3NoteLBL.Size = new System.Drawing.Size(134, 13);
            this.Send3NoteLBL.TabIndex = 77;
            this.Send3NoteLBL.Text = "Send configuration to drive";
            // 
            // StopMotorLBL
            // 
            this.StopMotorLBL.AutoSize = true;
            this.StopMotorLBL.ForeColor = System.Drawing.Color.Gray;
            this.StopMotorLBL.Location = new System.Drawing.Point(7, 401);
            this.StopMotorLBL.Name = "StopMotorLBL";
            this.StopMotorLBL.Size = new System.Drawing.Size(47, 13);
            this.StopMotorLBL.TabIndex = 82;
            this.StopMotorLBL.Text = "Step 12:";
            // 
            // AutotuneFOCLBL
            // 
            this.AutotuneFOCLBL.AutoSize = true;
            this.AutotuneFOCLBL.ForeColor = System.Drawing.Color.Gray;
            this.AutotuneFOCLBL.Location = new System.Drawing.Point(7, 371);
            this.AutotuneFOCLBL.Name = "AutotuneFOCLBL";
            this.AutotuneFOCLBL.Size = new System.Drawing.Size(47, 13);
            this.AutotuneFOCLBL.TabIndex = 78;
            this.AutotuneFOCLBL.Text = "Step 11:";
            // 
            // Send4NoteLBL
            // 
            this.Send4NoteLBL.AutoSize = true;
            this.Send4NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send4NoteLBL.Location = new System.Drawing.Point(170, 470);
            this.Send4NoteLBL.Name = "Send4NoteLBL";
            this.Send4NoteLBL.Size = new System.Drawing.Size(134, 13);
            this.Send4NoteLBL.TabIndex = 81;
            this.Send4NoteLBL.Text = "Send configuration to drive";
            // 
            // AutotuneFOCLaunch
            // 
            this.AutotuneFOCLaunch.BackColor = System.Drawing.Color.Gray;
            this.AutotuneFOCLaunch.Enabled = false;
            this.AutotuneFOCLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AutotuneFOCLaunch.Location = new System.Drawing.Point(53, 367);
            this.AutotuneFOCLaunch.Name = "AutotuneFOCLaunch";
            this.AutotuneFOCLaunch.Size = new System.Drawing.Size(117, 23);
            this.AutotuneFOCLaunch.TabIndex = 61;
            this.AutotuneFOCLaunch.Text = "Autotune FOC";
            this.AutotuneFOCLaunch.UseVisualStyleBackColor = false;
            this.AutotuneFOCLaunch.Click += new System.EventHandler(this.AutotuneFOCLaunch_Click);
            // 
            // Send4LBL
            // 
            this.Send4LBL.AutoSize = true;
            this.Send4LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send4LBL.Location = new System.Drawing.Point(7, 470);
            this.Send4LBL.Name = "Send4LBL";
            this.Send4LBL.Size = new System.Drawing.Size(47, 13);
            this.Send4LBL.TabIndex = 80;
            this.Send4LBL.Text = "Step 13:";
            // 
            // AutotuneFOCNoteLBL
            // 
            this.AutotuneFOCNoteLBL.AutoSize = true;
            this.AutotuneFOCNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.AutotuneFOCNoteLBL.Location = new System.Drawing.Point(169, 372);
            this.AutotuneFOCNoteLBL.Name = "AutotuneFOCNoteLBL";
            this.AutotuneFOCNoteLBL.Size = new System.Drawing.Size(264, 13);
            this.AutotuneFOCNoteLBL.TabIndex = 79;
            this.AutotuneFOCNoteLBL.Text = "Complete FOC tune then click Save Results and Close";
            // 
            // SensorsPage
            // 
            this.SensorsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.SensorsPage.Controls.Add(this.SensorsPanel);
            this.SensorsPage.Location = new System.Drawing.Point(4, 40);
            this.SensorsPage.Name = "SensorsPage";
            this.SensorsPage.Padding = new System.Windows.Forms.Padding(3);
            this.SensorsPage.Size = new System.Drawing.Size(530, 816);
            this.SensorsPage.TabIndex = 5;
            this.SensorsPage.Text = "2. Sensors/Sensorless";
            // 
            // SensorsPanel
            // 
            this.SensorsPanel.AutoScroll = true;
            this.SensorsPanel.Controls.Add(this.SensorsSensorlessUpdateButton);
            this.SensorsPanel.Controls.Add(this.label19);
            this.SensorsPanel.Controls.Add(this.SensorlessTransitionNote);
            this.SensorsPanel.Controls.Add(this.label58);
            this.SensorsPanel.Controls.Add(this.SensorlessTransitionEndUnitLBL);
            this.SensorsPanel.Controls.Add(this.SensoredVsSensorlessCombo);
            this.SensorsPanel.Controls.Add(this.SensorlessTransitionEndLBL);
            this.SensorsPanel.Controls.Add(this.label59);
            this.SensorsPanel.Controls.Add(this.SensorlessTransitionEndNumeric);
            this.SensorsPanel.Controls.Add(this.SensoredLBL1);
            this.SensorsPanel.Controls.Add(this.SensorlessTransitionStartUnitLBL);
            this.SensorsPanel.Controls.Add(this.SensoredModeCombo);
            this.SensorsPanel.Controls.Add(this.SensorlessTransitionStartLBL);
            this.SensorsPanel.Controls.Add(this.SensoredLBL3);
            this.SensorsPanel.Controls.Add(this.SensorlessTransitionStartNumeric);
            this.SensorsPanel.Controls.Add(this.SensoredLBL2);
            this.SensorsPanel.Controls.Add(this.LaunchEncoderCalButton);
            this.SensorsPanel.Location = new System.Drawing.Point(0, 0);
            this.SensorsPanel.Name = "SensorsPanel";
            this.SensorsPanel.Size = new System.Drawing.Size(530, 777);
            this.SensorsPanel.TabIndex = 66;
            // 
            // SensorlessTransitionNote
            // 
            this.SensorlessTransitionNote.AutoSize = true;
            this.SensorlessTransitionNote.ForeColor = System.Drawing.Color.White;
            this.SensorlessTransitionNote.Location = new System.Drawing.Point(14, 350);
            this.SensorlessTransitionNote.Name = "SensorlessTransitionNote";
            this.SensorlessTransitionNote.Size = new System.Drawing.Size(473, 91);
            this.SensorlessTransitionNote.TabIndex = 67;
            this.SensorlessTransitionNote.Text = resources.GetString("SensorlessTransitionNote.Text");
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(12, 15);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(450, 26);
            this.label58.TabIndex = 41;
            this.label58.Text = "Select sensored vs. sensorless. To calibrate the sensors you\'ll need to already " +
    "have the motor \r\nworking sensorlessly so you should always start out trying to g" +
    "et a motor going sensorless.";
            // 
            // SensorlessTransitionEndUnitLBL
            // 
            this.SensorlessTransitionEndUnitLBL.AutoSize = true;
            this.SensorlessTransitionEndUnitLBL.ForeColor = System.Drawing.Color.White;
            this.SensorlessTransitionEndUnitLBL.Location = new System.Drawing.Point(342, 486);
            this.SensorlessTransitionEndUnitLBL.Name = "SensorlessTransitionEndUnitLBL";
            this.SensorlessTransitionEndUnitLBL.Size = new System.Drawing.Size(31, 13);
            this.SensorlessTransitionEndUnitLBL.TabIndex = 66;
            this.SensorlessTransitionEndUnitLBL.Text = "RPM";
            // 
            // SensoredVsSensorlessCombo
            // 
            this.SensoredVsSensorlessCombo.FormattingEnabled = true;
            this.SensoredVsSensorlessCombo.Location = new System.Drawing.Point(208, 55);
            this.SensoredVsSensorlessCombo.Name = "SensoredVsSensorlessCombo";
            this.SensoredVsSensorlessCombo.Size = new System.Drawing.Size(198, 21);
            this.SensoredVsSensorlessCombo.TabIndex = 42;
            this.SensoredVsSensorlessCombo.SelectedIndexChanged += new System.EventHandler(this.SensoredVsSensorlessCombo_SelectedIndexChanged);
            // 
            // SensorlessTransitionEndLBL
            // 
            this.SensorlessTransitionEndLBL.AutoSize = true;
            this.SensorlessTransitionEndLBL.ForeColor = System.Drawing.Color.White;
            this.SensorlessTransitionEndLBL.Location = new System.Drawing.Point(55, 486);
            this.SensorlessTransitionEndLBL.Name = "SensorlessTransitionEndLBL";
            this.SensorlessTransitionEndLBL.Size = new System.Drawing.Size(129, 13);
            this.SensorlessTransitionEndLBL.TabIndex = 65;
            this.SensorlessTransitionEndLBL.Text = "Sensorless Transition End";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.White;
            this.label59.Location = new System.Drawing.Point(59, 58);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(123, 13);
            this.label59.TabIndex = 43;
            this.label59.Text = "Sensored vs. Sensorless";
            // 
            // SensorlessTransitionEndNumeric
            // 
            this.SensorlessTransitionEndNumeric.DecimalPlaces = 2;
            this.SensorlessTransitionEndNumeric.Location = new System.Drawing.Point(208, 482);
            this.SensorlessTransitionEndNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.SensorlessTransitionEndNumeric.Name = "SensorlessTransitionEndNumeric";
            this.SensorlessTransitionEndNumeric.Size = new System.Drawing.Size(120, 20);
            this.SensorlessTransitionEndNumeric.TabIndex = 64;
            this.SensorlessTransitionEndNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // SensoredLBL1
            // 
            this.SensoredLBL1.AutoSize = true;
            this.SensoredLBL1.ForeColor = System.Drawing.Color.White;
            this.SensoredLBL1.Location = new System.Drawing.Point(14, 110);
            this.SensoredLBL1.Name = "SensoredLBL1";
            this.SensoredLBL1.Size = new System.Drawing.Size(295, 13);
            this.SensoredLBL1.TabIndex = 44;
            this.SensoredLBL1.Text = "Choose the sensor type below to support sensored operation.";
            // 
            // SensorlessTransitionStartUnitLBL
            // 
            this.SensorlessTransitionStartUnitLBL.AutoSize = true;
            this.SensorlessTransitionStartUnitLBL.ForeColor = System.Drawing.Color.White;
            this.SensorlessTransitionStartUnitLBL.Location = new System.Drawing.Point(342, 458);
            this.SensorlessTransitionStartUnitLBL.Name = "SensorlessTransitionStartUnitLBL";
            this.SensorlessTransitionStartUnitLBL.Size = new System.Drawing.Size(31, 13);
            this.SensorlessTransitionStartUnitLBL.TabIndex = 63;
            this.SensorlessTransitionStartUnitLBL.Text = "RPM";
            // 
            // SensoredModeCombo
            // 
            this.SensoredModeCombo.FormattingEnabled = true;
            this.SensoredModeCombo.Location = new System.Drawing.Point(208, 147);
            this.SensoredModeCombo.Name = "SensoredModeCombo";
            this.SensoredModeCombo.Size = new System.Drawing.Size(198, 21);
            this.SensoredModeCombo.TabIndex = 45;
            // 
            // SensorlessTransitionStartLBL
            // 
            this.SensorlessTransitionStartLBL.AutoSize = true;
            this.SensorlessTransitionStartLBL.ForeColor = System.Drawing.Color.White;
            this.SensorlessTransitionStartLBL.Location = new System.Drawing.Point(55, 458);
            this.SensorlessTransitionStartLBL.Name = "SensorlessTransitionStartLBL";
            this.SensorlessTransitionStartLBL.Size = new System.Drawing.Size(132, 13);
            this.SensorlessTransitionStartLBL.TabIndex = 62;
            this.SensorlessTransitionStartLBL.Text = "Sensorless Transition Start";
            // 
            // SensoredLBL3
            // 
            this.SensoredLBL3.AutoSize = true;
            this.SensoredLBL3.ForeColor = System.Drawing.Color.White;
            this.SensoredLBL3.Location = new System.Drawing.Point(59, 150);
            this.SensoredLBL3.Name = "SensoredLBL3";
            this.SensoredLBL3.Size = new System.Drawing.Size(82, 13);
            this.SensoredLBL3.TabIndex = 46;
            this.SensoredLBL3.Text = "Sensored Mode";
            // 
            // SensorlessTransitionStartNumeric
            // 
            this.SensorlessTransitionStartNumeric.DecimalPlaces = 2;
            this.SensorlessTransitionStartNumeric.Location = new System.Drawing.Point(208, 454);
            this.SensorlessTransitionStartNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.SensorlessTransitionStartNumeric.Name = "SensorlessTransitionStartNumeric";
            this.SensorlessTransitionStartNumeric.Size = new System.Drawing.Size(120, 20);
            this.SensorlessTransitionStartNumeric.TabIndex = 61;
            this.SensorlessTransitionStartNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // SensoredLBL2
            // 
            this.SensoredLBL2.AutoSize = true;
            this.SensoredLBL2.ForeColor = System.Drawing.Color.White;
            this.SensoredLBL2.Location = new System.Drawing.Point(14, 202);
            this.SensoredLBL2.Name = "SensoredLBL2";
            this.SensoredLBL2.Size = new System.Drawing.Size(468, 52);
            this.SensoredLBL2.TabIndex = 47;
            this.SensoredLBL2.Text = resources.GetString("SensoredLBL2.Text");
            // 
            // LaunchEncoderCalButton
            // 
            this.LaunchEncoderCalButton.Location = new System.Drawing.Point(151, 293);
            this.LaunchEncoderCalButton.Name = "LaunchEncoderCalButton";
            this.LaunchEncoderCalButton.Size = new System.Drawing.Size(207, 23);
            this.LaunchEncoderCalButton.TabIndex = 48;
            this.LaunchEncoderCalButton.Text = "Launch Encoder Cal";
            this.LaunchEncoderCalButton.UseVisualStyleBackColor = true;
            this.LaunchEncoderCalButton.Click += new System.EventHandler(this.LaunchEncoderCalButton_Click);
            // 
            // CommandPage
            // 
            this.CommandPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.CommandPage.Controls.Add(this.CommandPanel);
            this.CommandPage.Location = new System.Drawing.Point(4, 40);
            this.CommandPage.Name = "CommandPage";
            this.CommandPage.Padding = new System.Windows.Forms.Padding(3);
            this.CommandPage.Size = new System.Drawing.Size(530, 816);
            this.CommandPage.TabIndex = 7;
            this.CommandPage.Text = "3. Command";
            // 
            // CommandPanel
            // 
            this.CommandPanel.AutoScroll = true;
            this.CommandPanel.Controls.Add(this.CommandUpdateButton);
            this.CommandPanel.Controls.Add(this.label14);
            this.CommandPanel.Controls.Add(this.CurrentCommandOffsetInformationLBL);
            this.CommandPanel.Controls.Add(this.label88);
            this.CommandPanel.Controls.Add(this.CurrentCommandOffsetUnitLBL);
            this.CommandPanel.Controls.Add(this.label86);
            this.CommandPanel.Controls.Add(this.CurrentCommandOffsetTitleLBL);
            this.CommandPanel.Controls.Add(this.ControlModeCombo);
            this.CommandPanel.Controls.Add(this.CurrentCommandOffsetNumeric);
            this.CommandPanel.Controls.Add(this.label87);
            this.CommandPanel.Controls.Add(this.LaunchInputThrottleWizardButton);
            this.CommandPanel.Controls.Add(this.InputThrottleModeCombo);
            this.CommandPanel.Controls.Add(this.label90);
            this.CommandPanel.Controls.Add(this.label89);
            this.CommandPanel.Location = new System.Drawing.Point(0, 0);
            this.CommandPanel.Name = "CommandPanel";
            this.CommandPanel.Size = new System.Drawing.Size(530, 777);
            this.CommandPanel.TabIndex = 66;
            // 
            // CurrentCommandOffsetInformationLBL
            // 
            this.CurrentCommandOffsetInformationLBL.AutoSize = true;
            this.CurrentCommandOffsetInformationLBL.ForeColor = System.Drawing.Color.White;
            this.CurrentCommandOffsetInformationLBL.Location = new System.Drawing.Point(17, 585);
            this.CurrentCommandOffsetInformationLBL.Name = "CurrentCommandOffsetInformationLBL";
            this.CurrentCommandOffsetInformationLBL.Size = new System.Drawing.Size(487, 78);
            this.CurrentCommandOffsetInformationLBL.TabIndex = 61;
            this.CurrentCommandOffsetInformationLBL.Text = resources.GetString("CurrentCommandOffsetInformationLBL.Text");
            this.CurrentCommandOffsetInformationLBL.Visible = false;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Location = new System.Drawing.Point(17, 286);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(478, 156);
            this.label88.TabIndex = 47;
            this.label88.Text = resources.GetString("label88.Text");
            // 
            // CurrentCommandOffsetUnitLBL
            // 
            this.CurrentCommandOffsetUnitLBL.AutoSize = true;
            this.CurrentCommandOffsetUnitLBL.ForeColor = System.Drawing.Color.White;
            this.CurrentCommandOffsetUnitLBL.Location = new System.Drawing.Point(347, 682);
            this.CurrentCommandOffsetUnitLBL.Name = "CurrentCommandOffsetUnitLBL";
            this.CurrentCommandOffsetUnitLBL.Size = new System.Drawing.Size(108, 13);
            this.CurrentCommandOffsetUnitLBL.TabIndex = 60;
            this.CurrentCommandOffsetUnitLBL.Text = "A / (VDC * PWMdec)";
            this.CurrentCommandOffsetUnitLBL.Visible = false;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Location = new System.Drawing.Point(17, 14);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(443, 234);
            this.label86.TabIndex = 47;
            this.label86.Text = resources.GetString("label86.Text");
            // 
            // CurrentCommandOffsetTitleLBL
            // 
            this.CurrentCommandOffsetTitleLBL.AutoSize = true;
            this.CurrentCommandOffsetTitleLBL.ForeColor = System.Drawing.Color.White;
            this.CurrentCommandOffsetTitleLBL.Location = new System.Drawing.Point(60, 684);
            this.CurrentCommandOffsetTitleLBL.Name = "CurrentCommandOffsetTitleLBL";
            this.CurrentCommandOffsetTitleLBL.Size = new System.Drawing.Size(125, 13);
            this.CurrentCommandOffsetTitleLBL.TabIndex = 59;
            this.CurrentCommandOffsetTitleLBL.Text = "Current Command Offset:";
            this.CurrentCommandOffsetTitleLBL.Visible = false;
            // 
            // ControlModeCombo
            // 
            this.ControlModeCombo.FormattingEnabled = true;
            this.ControlModeCombo.Location = new System.Drawing.Point(150, 257);
            this.ControlModeCombo.Name = "ControlModeCombo";
            this.ControlModeCombo.Size = new System.Drawing.Size(198, 21);
            this.ControlModeCombo.TabIndex = 49;
            this.ControlModeCombo.SelectedIndexChanged += new System.EventHandler(this.ControlModeCombo_SelectedIndexChanged);
            // 
            // CurrentCommandOffsetNumeric
            // 
            this.CurrentCommandOffsetNumeric.DecimalPlaces = 2;
            this.CurrentCommandOffsetNumeric.Location = new System.Drawing.Point(213, 680);
            this.CurrentCommandOffsetNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.CurrentCommandOffsetNumeric.Name = "CurrentCommandOffsetNumeric";
            this.CurrentCommandOffsetNumeric.Size = new System.Drawing.Size(120, 20);
            this.CurrentCommandOffsetNumeric.TabIndex = 58;
            this.CurrentCommandOffsetNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CurrentCommandOffsetNumeric.Visible = false;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ForeColor = System.Drawing.Color.White;
            this.label87.Location = new System.Drawing.Point(60, 261);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(73, 13);
            this.label87.TabIndex = 50;
            this.label87.Text = "Control Mode:";
            // 
            // LaunchInputThrottleWizardButton
            // 
            this.LaunchInputThrottleWizardButton.Location = new System.Drawing.Point(150, 527);
            this.LaunchInputThrottleWizardButton.Name = "LaunchInputThrottleWizardButton";
            this.LaunchInputThrottleWizardButton.Size = new System.Drawing.Size(207, 23);
            this.LaunchInputThrottleWizardButton.TabIndex = 54;
            this.LaunchInputThrottleWizardButton.Text = "Launch Input Throttle Wizard";
            this.LaunchInputThrottleWizardButton.UseVisualStyleBackColor = true;
            this.LaunchInputThrottleWizardButton.Click += new System.EventHandler(this.LaunchInputThrottleWizardButton_Click);
            // 
            // InputThrottleModeCombo
            // 
            this.InputThrottleModeCombo.FormattingEnabled = true;
            this.InputThrottleModeCombo.Location = new System.Drawing.Point(185, 452);
            this.InputThrottleModeCombo.Name = "InputThrottleModeCombo";
            this.InputThrottleModeCombo.Size = new System.Drawing.Size(275, 21);
            this.InputThrottleModeCombo.TabIndex = 51;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.White;
            this.label90.Location = new System.Drawing.Point(17, 483);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(468, 39);
            this.label90.TabIndex = 53;
            this.label90.Text = resources.GetString("label90.Text");
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.Color.White;
            this.label89.Location = new System.Drawing.Point(60, 455);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(103, 13);
            this.label89.TabIndex = 52;
            this.label89.Text = "Input Throttle Mode:";
            // 
            // ExpoPage
            // 
            this.ExpoPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ExpoPage.Controls.Add(this.ThrottleExpoPanel);
            this.ExpoPage.Location = new System.Drawing.Point(4, 40);
            this.ExpoPage.Name = "ExpoPage";
            this.ExpoPage.Size = new System.Drawing.Size(530, 816);
            this.ExpoPage.TabIndex = 9;
            this.ExpoPage.Text = "4. Throttle Expo";
            // 
            // ThrottleExpoPanel
            // 
            this.ThrottleExpoPanel.AutoScroll = true;
            this.ThrottleExpoPanel.Controls.Add(this.ExpoUpdateButton);
            this.ThrottleExpoPanel.Controls.Add(this.label13);
            this.ThrottleExpoPanel.Controls.Add(this.label43);
            this.ThrottleExpoPanel.Controls.Add(this.label62);
            this.ThrottleExpoPanel.Controls.Add(this.label61);
            this.ThrottleExpoPanel.Controls.Add(this.ThrottleExpoPicture);
            this.ThrottleExpoPanel.Controls.Add(this.ThrottleExpoNumeric);
            this.ThrottleExpoPanel.Location = new System.Drawing.Point(0, 1);
            this.ThrottleExpoPanel.Name = "ThrottleExpoPanel";
            this.ThrottleExpoPanel.Size = new System.Drawing.Size(530, 776);
            this.ThrottleExpoPanel.TabIndex = 65;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(345, 79);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(15, 13);
            this.label43.TabIndex = 58;
            this.label43.Text = "%";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.White;
            this.label62.Location = new System.Drawing.Point(3, 17);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(487, 26);
            this.label62.TabIndex = 55;
            this.label62.Text = "Throttle expo allows for decreasing the sensitivity of the throttle at low levels" +
    " while increasing it at high \r\nlevels. Provides higher control fidelity for high" +
    "-torque applications.";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.White;
            this.label61.Location = new System.Drawing.Point(127, 79);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(73, 13);
            this.label61.TabIndex = 57;
            this.label61.Text = "Throttle Expo:";
            // 
            // ThrottleExpoPicture
            // 
            this.ThrottleExpoPicture.Location = new System.Drawing.Point(16, 119);
            this.ThrottleExpoPicture.Name = "ThrottleExpoPicture";
            this.ThrottleExpoPicture.Size = new System.Drawing.Size(477, 285);
            this.ThrottleExpoPicture.TabIndex = 1;
            this.ThrottleExpoPicture.TabStop = false;
            // 
            // ThrottleExpoNumeric
            // 
            this.ThrottleExpoNumeric.DecimalPlaces = 2;
            this.ThrottleExpoNumeric.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ThrottleExpoNumeric.Location = new System.Drawing.Point(218, 75);
            this.ThrottleExpoNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ThrottleExpoNumeric.Name = "ThrottleExpoNumeric";
            this.ThrottleExpoNumeric.Size = new System.Drawing.Size(120, 20);
            this.ThrottleExpoNumeric.TabIndex = 56;
            this.ThrottleExpoNumeric.ValueChanged += new System.EventHandler(this.ThrottleExpoNumeric_ValueChanged);
            // 
            // StartupPage
            // 
            this.StartupPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.StartupPage.Controls.Add(this.StartupPanel);
            this.StartupPage.Location = new System.Drawing.Point(4, 40);
            this.StartupPage.Name = "StartupPage";
            this.StartupPage.Padding = new System.Windows.Forms.Padding(3);
            this.StartupPage.Size = new System.Drawing.Size(530, 816);
            this.StartupPage.TabIndex = 6;
            this.StartupPage.Text = "5. Startup";
            // 
            // StartupPanel
            // 
            this.StartupPanel.AutoScroll = true;
            this.StartupPanel.Controls.Add(this.StartupUpdateConfig);
            this.StartupPanel.Controls.Add(this.label11);
            this.StartupPanel.Controls.Add(this.NewJitterModeLBL);
            this.StartupPanel.Controls.Add(this.label67);
            this.StartupPanel.Controls.Add(this.JitterSpeed2UnitLBL);
            this.StartupPanel.Controls.Add(this.label60);
            this.StartupPanel.Controls.Add(this.JitterSpeed2LBL);
            this.StartupPanel.Controls.Add(this.SensorlessSpeedModeStartupCombo);
            this.StartupPanel.Controls.Add(this.JitterSpeed2Numeric);
            this.StartupPanel.Controls.Add(this.label65);
            this.StartupPanel.Controls.Add(this.JitterSpeed1UnitLBL);
            this.StartupPanel.Controls.Add(this.SensorlessTorqueModeStartupCombo);
            this.StartupPanel.Controls.Add(this.JitterSpeed1LBL);
            this.StartupPanel.Controls.Add(this.label66);
            this.StartupPanel.Controls.Add(this.JitterSpeed1Numeric);
            this.StartupPanel.Controls.Add(this.RPMClosedLoop1Numeric);
            this.StartupPanel.Controls.Add(this.LegacyJitterModeLBL);
            this.StartupPanel.Controls.Add(this.label69);
            this.StartupPanel.Controls.Add(this.label84);
            this.StartupPanel.Controls.Add(this.label68);
            this.StartupPanel.Controls.Add(this.label85);
            this.StartupPanel.Controls.Add(this.RPMClosedLoop2Numeric);
            this.StartupPanel.Controls.Add(this.RampRateNumeric);
            this.StartupPanel.Controls.Add(this.label71);
            this.StartupPanel.Controls.Add(this.label82);
            this.StartupPanel.Controls.Add(this.label70);
            this.StartupPanel.Controls.Add(this.label83);
            this.StartupPanel.Controls.Add(this.label72);
            this.StartupPanel.Controls.Add(this.RampCurrentNumeric);
            this.StartupPanel.Controls.Add(this.JitterFrequencyNumeric);
            this.StartupPanel.Controls.Add(this.label81);
            this.StartupPanel.Controls.Add(this.label74);
            this.StartupPanel.Controls.Add(this.label79);
            this.StartupPanel.Controls.Add(this.label73);
            this.StartupPanel.Controls.Add(this.label80);
            this.StartupPanel.Controls.Add(this.label75);
            this.StartupPanel.Controls.Add(this.JitterAdvancementTimeNumeric);
            this.StartupPanel.Controls.Add(this.JitterCurrentMultiplierNumeric);
            this.StartupPanel.Controls.Add(this.label78);
            this.StartupPanel.Controls.Add(this.label77);
            this.StartupPanel.Controls.Add(this.label76);
            this.StartupPanel.Location = new System.Drawing.Point(0, 0);
            this.StartupPanel.Name = "StartupPanel";
            this.StartupPanel.Size = new System.Drawing.Size(530, 820);
            this.StartupPanel.TabIndex = 66;
            // 
            // NewJitterModeLBL
            // 
            this.NewJitterModeLBL.AutoSize = true;
            this.NewJitterModeLBL.ForeColor = System.Drawing.Color.White;
            this.NewJitterModeLBL.Location = new System.Drawing.Point(9, 396);
            this.NewJitterModeLBL.Name = "NewJitterModeLBL";
            this.NewJitterModeLBL.Size = new System.Drawing.Size(491, 26);
            this.NewJitterModeLBL.TabIndex = 83;
            this.NewJitterModeLBL.Text = resources.GetString("NewJitterModeLBL.Text");
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(7, 231);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(494, 104);
            this.label67.TabIndex = 51;
            this.label67.Text = resources.GetString("label67.Text");
            // 
            // JitterSpeed2UnitLBL
            // 
            this.JitterSpeed2UnitLBL.AutoSize = true;
            this.JitterSpeed2UnitLBL.ForeColor = System.Drawing.Color.White;
            this.JitterSpeed2UnitLBL.Location = new System.Drawing.Point(359, 461);
            this.JitterSpeed2UnitLBL.Name = "JitterSpeed2UnitLBL";
            this.JitterSpeed2UnitLBL.Size = new System.Drawing.Size(31, 13);
            this.JitterSpeed2UnitLBL.TabIndex = 82;
            this.JitterSpeed2UnitLBL.Text = "RPM";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.White;
            this.label60.Location = new System.Drawing.Point(7, 6);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(494, 169);
            this.label60.TabIndex = 46;
            this.label60.Text = resources.GetString("label60.Text");
            // 
            // JitterSpeed2LBL
            // 
            this.JitterSpeed2LBL.AutoSize = true;
            this.JitterSpeed2LBL.ForeColor = System.Drawing.Color.White;
            this.JitterSpeed2LBL.Location = new System.Drawing.Point(80, 463);
            this.JitterSpeed2LBL.Name = "JitterSpeed2LBL";
            this.JitterSpeed2LBL.Size = new System.Drawing.Size(75, 13);
            this.JitterSpeed2LBL.TabIndex = 81;
            this.JitterSpeed2LBL.Text = "Jitter Speed 2:";
            // 
            // SensorlessSpeedModeStartupCombo
            // 
            this.SensorlessSpeedModeStartupCombo.FormattingEnabled = true;
            this.SensorlessSpeedModeStartupCombo.Location = new System.Drawing.Point(220, 178);
            this.SensorlessSpeedModeStartupCombo.Name = "SensorlessSpeedModeStartupCombo";
            this.SensorlessSpeedModeStartupCombo.Size = new System.Drawing.Size(198, 21);
            this.SensorlessSpeedModeStartupCombo.TabIndex = 47;
            // 
            // JitterSpeed2Numeric
            // 
            this.JitterSpeed2Numeric.DecimalPlaces = 2;
            this.JitterSpeed2Numeric.Location = new System.Drawing.Point(233, 459);
            this.JitterSpeed2Numeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.JitterSpeed2Numeric.Name = "JitterSpeed2Numeric";
            this.JitterSpeed2Numeric.Size = new System.Drawing.Size(120, 20);
            this.JitterSpeed2Numeric.TabIndex = 80;
            this.JitterSpeed2Numeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.White;
            this.label65.Location = new System.Drawing.Point(42, 181);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(162, 13);
            this.label65.TabIndex = 48;
            this.label65.Text = "Sensorless Speed-Mode Startup:";
            // 
            // JitterSpeed1UnitLBL
            // 
            this.JitterSpeed1UnitLBL.AutoSize = true;
            this.JitterSpeed1UnitLBL.ForeColor = System.Drawing.Color.White;
            this.JitterSpeed1UnitLBL.Location = new System.Drawing.Point(359, 435);
            this.JitterSpeed1UnitLBL.Name = "JitterSpeed1UnitLBL";
            this.JitterSpeed1UnitLBL.Size = new System.Drawing.Size(31, 13);
            this.JitterSpeed1UnitLBL.TabIndex = 79;
            this.JitterSpeed1UnitLBL.Text = "RPM";
            // 
            // SensorlessTorqueModeStartupCombo
            // 
            this.SensorlessTorqueModeStartupCombo.FormattingEnabled = true;
            this.SensorlessTorqueModeStartupCombo.Location = new System.Drawing.Point(220, 205);
            this.SensorlessTorqueModeStartupCombo.Name = "SensorlessTorqueModeStartupCombo";
            this.SensorlessTorqueModeStartupCombo.Size = new System.Drawing.Size(198, 21);
            this.SensorlessTorqueModeStartupCombo.TabIndex = 49;
            // 
            // JitterSpeed1LBL
            // 
            this.JitterSpeed1LBL.AutoSize = true;
            this.JitterSpeed1LBL.ForeColor = System.Drawing.Color.White;
            this.JitterSpeed1LBL.Location = new System.Drawing.Point(80, 437);
            this.JitterSpeed1LBL.Name = "JitterSpeed1LBL";
            this.JitterSpeed1LBL.Size = new System.Drawing.Size(75, 13);
            this.JitterSpeed1LBL.TabIndex = 78;
            this.JitterSpeed1LBL.Text = "Jitter Speed 1:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.White;
            this.label66.Location = new System.Drawing.Point(42, 208);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(165, 13);
            this.label66.TabIndex = 50;
            this.label66.Text = "Sensorless Torque-Mode Startup:";
            // 
            // JitterSpeed1Numeric
            // 
            this.JitterSpeed1Numeric.DecimalPlaces = 2;
            this.JitterSpeed1Numeric.Location = new System.Drawing.Point(233, 433);
            this.JitterSpeed1Numeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.JitterSpeed1Numeric.Name = "JitterSpeed1Numeric";
            this.JitterSpeed1Numeric.Size = new System.Drawing.Size(120, 20);
            this.JitterSpeed1Numeric.TabIndex = 77;
            this.JitterSpeed1Numeric.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // RPMClosedLoop1Numeric
            // 
            this.RPMClosedLoop1Numeric.DecimalPlaces = 2;
            this.RPMClosedLoop1Numeric.Location = new System.Drawing.Point(234, 342);
            this.RPMClosedLoop1Numeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.RPMClosedLoop1Numeric.Name = "RPMClosedLoop1Numeric";
            this.RPMClosedLoop1Numeric.Size = new System.Drawing.Size(120, 20);
            this.RPMClosedLoop1Numeric.TabIndex = 52;
            this.RPMClosedLoop1Numeric.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // LegacyJitterModeLBL
            // 
            this.LegacyJitterModeLBL.AutoSize = true;
            this.LegacyJitterModeLBL.BackColor = System.Drawing.Color.Transparent;
            this.LegacyJitterModeLBL.ForeColor = System.Drawing.Color.White;
            this.LegacyJitterModeLBL.Location = new System.Drawing.Point(7, 391);
            this.LegacyJitterModeLBL.Name = "LegacyJitterModeLBL";
            this.LegacyJitterModeLBL.Size = new System.Drawing.Size(497, 78);
            this.LegacyJitterModeLBL.TabIndex = 84;
            this.LegacyJitterModeLBL.Text = resources.GetString("LegacyJitterModeLBL.Text");
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(81, 346);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(105, 13);
            this.label69.TabIndex = 53;
            this.label69.Text = "RPM Closed Loop 1:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(360, 551);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(41, 13);
            this.label84.TabIndex = 76;
            this.label84.Text = "RPM/s";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.Color.White;
            this.label68.Location = new System.Drawing.Point(360, 344);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(31, 13);
            this.label68.TabIndex = 54;
            this.label68.Text = "RPM";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(81, 551);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(64, 13);
            this.label85.TabIndex = 75;
            this.label85.Text = "Ramp Rate:";
            // 
            // RPMClosedLoop2Numeric
            // 
            this.RPMClosedLoop2Numeric.DecimalPlaces = 2;
            this.RPMClosedLoop2Numeric.Location = new System.Drawing.Point(234, 368);
            this.RPMClosedLoop2Numeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.RPMClosedLoop2Numeric.Name = "RPMClosedLoop2Numeric";
            this.RPMClosedLoop2Numeric.Size = new System.Drawing.Size(120, 20);
            this.RPMClosedLoop2Numeric.TabIndex = 55;
            this.RPMClosedLoop2Numeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // RampRateNumeric
            // 
            this.RampRateNumeric.DecimalPlaces = 2;
            this.RampRateNumeric.Location = new System.Drawing.Point(234, 549);
            this.RampRateNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.RampRateNumeric.Name = "RampRateNumeric";
            this.RampRateNumeric.Size = new System.Drawing.Size(120, 20);
            this.RampRateNumeric.TabIndex = 74;
            this.RampRateNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(81, 372);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(105, 13);
            this.label71.TabIndex = 56;
            this.label71.Text = "RPM Closed Loop 2:";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.ForeColor = System.Drawing.Color.White;
            this.label82.Location = new System.Drawing.Point(360, 525);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(14, 13);
            this.label82.TabIndex = 73;
            this.label82.Text = "A";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.White;
            this.label70.Location = new System.Drawing.Point(360, 370);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(31, 13);
            this.label70.TabIndex = 57;
            this.label70.Text = "RPM";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.ForeColor = System.Drawing.Color.White;
            this.label83.Location = new System.Drawing.Point(81, 525);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(75, 13);
            this.label83.TabIndex = 72;
            this.label83.Text = "Ramp Current:";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.Color.White;
            this.label72.Location = new System.Drawing.Point(11, 577);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(476, 39);
            this.label72.TabIndex = 58;
            this.label72.Text = resources.GetString("label72.Text");
            // 
            // RampCurrentNumeric
            // 
            this.RampCurrentNumeric.DecimalPlaces = 2;
            this.RampCurrentNumeric.Location = new System.Drawing.Point(234, 523);
            this.RampCurrentNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.RampCurrentNumeric.Name = "RampCurrentNumeric";
            this.RampCurrentNumeric.Size = new System.Drawing.Size(120, 20);
            this.RampCurrentNumeric.TabIndex = 71;
            this.RampCurrentNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // JitterFrequencyNumeric
            // 
            this.JitterFrequencyNumeric.DecimalPlaces = 2;
            this.JitterFrequencyNumeric.Location = new System.Drawing.Point(238, 619);
            this.JitterFrequencyNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.JitterFrequencyNumeric.Name = "JitterFrequencyNumeric";
            this.JitterFrequencyNumeric.Size = new System.Drawing.Size(120, 20);
            this.JitterFrequencyNumeric.TabIndex = 59;
            this.JitterFrequencyNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.White;
            this.label81.Location = new System.Drawing.Point(7, 482);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(494, 39);
            this.label81.TabIndex = 70;
            this.label81.Text = resources.GetString("label81.Text");
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(85, 623);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(82, 13);
            this.label74.TabIndex = 60;
            this.label74.Text = "Jitter Frequency";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.ForeColor = System.Drawing.Color.White;
            this.label79.Location = new System.Drawing.Point(364, 740);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(12, 13);
            this.label79.TabIndex = 69;
            this.label79.Text = "x";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.White;
            this.label73.Location = new System.Drawing.Point(364, 621);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(20, 13);
            this.label73.TabIndex = 61;
            this.label73.Text = "Hz";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.ForeColor = System.Drawing.Color.White;
            this.label80.Location = new System.Drawing.Point(85, 742);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(124, 13);
            this.label80.TabIndex = 68;
            this.label80.Text = "Jitter Advancement Time";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.ForeColor = System.Drawing.Color.White;
            this.label75.Location = new System.Drawing.Point(11, 644);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(505, 26);
            this.label75.TabIndex = 62;
            this.label75.Text = resources.GetString("label75.Text");
            // 
            // JitterAdvancementTimeNumeric
            // 
            this.JitterAdvancementTimeNumeric.DecimalPlaces = 2;
            this.JitterAdvancementTimeNumeric.Location = new System.Drawing.Point(238, 738);
            this.JitterAdvancementTimeNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.JitterAdvancementTimeNumeric.Name = "JitterAdvancementTimeNumeric";
            this.JitterAdvancementTimeNumeric.Size = new System.Drawing.Size(120, 20);
            this.JitterAdvancementTimeNumeric.TabIndex = 67;
            this.JitterAdvancementTimeNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // JitterCurrentMultiplierNumeric
            // 
            this.JitterCurrentMultiplierNumeric.DecimalPlaces = 2;
            this.JitterCurrentMultiplierNumeric.Location = new System.Drawing.Point(238, 673);
            this.JitterCurrentMultiplierNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.JitterCurrentMultiplierNumeric.Name = "JitterCurrentMultiplierNumeric";
            this.JitterCurrentMultiplierNumeric.Size = new System.Drawing.Size(120, 20);
            this.JitterCurrentMultiplierNumeric.TabIndex = 63;
            this.JitterCurrentMultiplierNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.ForeColor = System.Drawing.Color.White;
            this.label78.Location = new System.Drawing.Point(11, 697);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(469, 39);
            this.label78.TabIndex = 66;
            this.label78.Text = resources.GetString("label78.Text");
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.ForeColor = System.Drawing.Color.White;
            this.label77.Location = new System.Drawing.Point(85, 677);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(110, 13);
            this.label77.TabIndex = 64;
            this.label77.Text = "Jitter Current Multiplier";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.ForeColor = System.Drawing.Color.White;
            this.label76.Location = new System.Drawing.Point(364, 675);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(12, 13);
            this.label76.TabIndex = 65;
            this.label76.Text = "x";
            // 
            // VoltageLimitsPage
            // 
            this.VoltageLimitsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.VoltageLimitsPage.Controls.Add(this.VoltageLimitsPanel);
            this.VoltageLimitsPage.Location = new System.Drawing.Point(4, 40);
            this.VoltageLimitsPage.Name = "VoltageLimitsPage";
            this.VoltageLimitsPage.Padding = new System.Windows.Forms.Padding(3);
            this.VoltageLimitsPage.Size = new System.Drawing.Size(530, 816);
            this.VoltageLimitsPage.TabIndex = 0;
            this.VoltageLimitsPage.Text = "6. Voltage Limits";
            // 
            // VoltageLimitsPanel
            // 
            this.VoltageLimitsPanel.AutoScroll = true;
            this.VoltageLimitsPanel.Controls.Add(this.VoltageLimitsUpdateButton);
            this.VoltageLimitsPanel.Controls.Add(this.label10);
            this.VoltageLimitsPanel.Controls.Add(this.label63);
            this.VoltageLimitsPanel.Controls.Add(this.comboBox1);
            this.VoltageLimitsPanel.Controls.Add(this.VoltagePicture);
            this.VoltageLimitsPanel.Controls.Add(this.label8);
            this.VoltageLimitsPanel.Controls.Add(this.UndervoltageCutoffNumeric);
            this.VoltageLimitsPanel.Controls.Add(this.label9);
            this.VoltageLimitsPanel.Controls.Add(this.label2);
            this.VoltageLimitsPanel.Controls.Add(this.OvervoltageCutoffNumeric);
            this.VoltageLimitsPanel.Controls.Add(this.label3);
            this.VoltageLimitsPanel.Controls.Add(this.label6);
            this.VoltageLimitsPanel.Controls.Add(this.UndervoltageFoldbackNumeric);
            this.VoltageLimitsPanel.Controls.Add(this.label7);
            this.VoltageLimitsPanel.Controls.Add(this.label5);
            this.VoltageLimitsPanel.Controls.Add(this.OvervoltageFoldbackNumeric);
            this.VoltageLimitsPanel.Controls.Add(this.label4);
            this.VoltageLimitsPanel.Location = new System.Drawing.Point(0, 1);
            this.VoltageLimitsPanel.Name = "VoltageLimitsPanel";
            this.VoltageLimitsPanel.Size = new System.Drawing.Size(530, 777);
            this.VoltageLimitsPanel.TabIndex = 66;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(19, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(411, 39);
            this.label10.TabIndex = 2;
            this.label10.Text = resources.GetString("label10.Text");
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "4s",
            "5s",
            "6s",
            "7s",
            "8s",
            "9s",
            "10s",
            "11s",
            "12s",
            "13s",
            "14s",
            "15s",
            "16s",
            "17s",
            "18s",
            "19s",
            "20s"});
            this.comboBox1.Location = new System.Drawing.Point(186, 68);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 13;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // VoltagePicture
            // 
            this.VoltagePicture.Location = new System.Drawing.Point(10, 260);
            this.VoltagePicture.Name = "VoltagePicture";
            this.VoltagePicture.Size = new System.Drawing.Size(477, 285);
            this.VoltagePicture.TabIndex = 0;
            this.VoltagePicture.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(312, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "V";
            // 
            // UndervoltageCutoffNumeric
            // 
            this.UndervoltageCutoffNumeric.DecimalPlaces = 2;
            this.UndervoltageCutoffNumeric.Location = new System.Drawing.Point(186, 143);
            this.UndervoltageCutoffNumeric.Name = "UndervoltageCutoffNumeric";
            this.UndervoltageCutoffNumeric.Size = new System.Drawing.Size(120, 20);
            this.UndervoltageCutoffNumeric.TabIndex = 1;
            this.UndervoltageCutoffNumeric.Value = new decimal(new int[] {
            192,
            0,
            0,
            65536});
            this.UndervoltageCutoffNumeric.ValueChanged += new System.EventHandler(this.UndervoltageCutoffNumeric_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(35, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Overvoltage Cutoff:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(35, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Undervoltage Cutoff:";
            // 
            // OvervoltageCutoffNumeric
            // 
            this.OvervoltageCutoffNumeric.DecimalPlaces = 2;
            this.OvervoltageCutoffNumeric.Location = new System.Drawing.Point(186, 221);
            this.OvervoltageCutoffNumeric.Name = "OvervoltageCutoffNumeric";
            this.OvervoltageCutoffNumeric.Size = new System.Drawing.Size(120, 20);
            this.OvervoltageCutoffNumeric.TabIndex = 10;
            this.OvervoltageCutoffNumeric.Value = new decimal(new int[] {
            252,
            0,
            0,
            65536});
            this.OvervoltageCutoffNumeric.ValueChanged += new System.EventHandler(this.OvervoltageCutoffNumeric_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(312, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "V";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(312, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "V";
            // 
            // UndervoltageFoldbackNumeric
            // 
            this.UndervoltageFoldbackNumeric.DecimalPlaces = 2;
            this.UndervoltageFoldbackNumeric.Location = new System.Drawing.Point(186, 169);
            this.UndervoltageFoldbackNumeric.Name = "UndervoltageFoldbackNumeric";
            this.UndervoltageFoldbackNumeric.Size = new System.Drawing.Size(120, 20);
            this.UndervoltageFoldbackNumeric.TabIndex = 4;
            this.UndervoltageFoldbackNumeric.Value = new decimal(new int[] {
            204,
            0,
            0,
            65536});
            this.UndervoltageFoldbackNumeric.ValueChanged += new System.EventHandler(this.UndervoltageFoldbackNumeric_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(35, 199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Overvoltage Foldback Start:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(35, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Undervoltage Foldback Start:";
            // 
            // OvervoltageFoldbackNumeric
            // 
            this.OvervoltageFoldbackNumeric.DecimalPlaces = 2;
            this.OvervoltageFoldbackNumeric.Location = new System.Drawing.Point(186, 195);
            this.OvervoltageFoldbackNumeric.Name = "OvervoltageFoldbackNumeric";
            this.OvervoltageFoldbackNumeric.Size = new System.Drawing.Size(120, 20);
            this.OvervoltageFoldbackNumeric.TabIndex = 7;
            this.OvervoltageFoldbackNumeric.Value = new decimal(new int[] {
            242,
            0,
            0,
            65536});
            this.OvervoltageFoldbackNumeric.ValueChanged += new System.EventHandler(this.OvervoltageFoldbackNumeric_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(312, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "V";
            // 
            // CurrentLimitsPage
            // 
            this.CurrentLimitsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.CurrentLimitsPage.Controls.Add(this.CurrentLimitsPanel);
            this.CurrentLimitsPage.Location = new System.Drawing.Point(4, 40);
            this.CurrentLimitsPage.Name = "CurrentLimitsPage";
            this.CurrentLimitsPage.Padding = new System.Windows.Forms.Padding(3);
            this.CurrentLimitsPage.Size = new System.Drawing.Size(530, 816);
            this.CurrentLimitsPage.TabIndex = 1;
            this.CurrentLimitsPage.Text = "7. Current Limits";
            // 
            // CurrentLimitsPanel
            // 
            this.CurrentLimitsPanel.AutoScroll = true;
            this.CurrentLimitsPanel.Controls.Add(this.button1);
            this.CurrentLimitsPanel.Controls.Add(this.label64);
            this.CurrentLimitsPanel.Controls.Add(this.CurrentDescriptionWithSeparateThrottle);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseRegenAvailableWithThrottleUnitLBL);
            this.CurrentLimitsPanel.Controls.Add(this.MaxBatteryDrawNumeric);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseRegenAvailableWithThrottleLBL);
            this.CurrentLimitsPanel.Controls.Add(this.label18);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseRegenAvailableWithThrottleNumeric);
            this.CurrentLimitsPanel.Controls.Add(this.label17);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseAccelAvailableWithThrottleUnitLBL);
            this.CurrentLimitsPanel.Controls.Add(this.MaxBatteryRegenNumeric);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseAccelAvailableWithThrottleLBL);
            this.CurrentLimitsPanel.Controls.Add(this.label16);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseAccelAvailableWithThrottleNumeric);
            this.CurrentLimitsPanel.Controls.Add(this.label15);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseRegenCurrentSetupButton);
            this.CurrentLimitsPanel.Controls.Add(this.label12);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseRegenCurrentCheckbox);
            this.CurrentLimitsPanel.Controls.Add(this.CurrentDescriptionWithoutSeparateThrottle);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseRegenCurrentUnits);
            this.CurrentLimitsPanel.Controls.Add(this.label20);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseRegenCurrentNumeric);
            this.CurrentLimitsPanel.Controls.Add(this.CurrentPicture);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseAccelCurrentSetupButton);
            this.CurrentLimitsPanel.Controls.Add(this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseAccelCurrentCheckbox);
            this.CurrentLimitsPanel.Controls.Add(this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseAccelCurrentUnits);
            this.CurrentLimitsPanel.Controls.Add(this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseAccelCurrentLBL);
            this.CurrentLimitsPanel.Controls.Add(this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL);
            this.CurrentLimitsPanel.Controls.Add(this.MaxPhaseAccelCurrentNumeric);
            this.CurrentLimitsPanel.Location = new System.Drawing.Point(0, 0);
            this.CurrentLimitsPanel.Name = "CurrentLimitsPanel";
            this.CurrentLimitsPanel.Size = new System.Drawing.Size(530, 816);
            this.CurrentLimitsPanel.TabIndex = 66;
            // 
            // CurrentDescriptionWithSeparateThrottle
            // 
            this.CurrentDescriptionWithSeparateThrottle.AutoSize = true;
            this.CurrentDescriptionWithSeparateThrottle.ForeColor = System.Drawing.Color.White;
            this.CurrentDescriptionWithSeparateThrottle.Location = new System.Drawing.Point(3, 3);
            this.CurrentDescriptionWithSeparateThrottle.Name = "CurrentDescriptionWithSeparateThrottle";
            this.CurrentDescriptionWithSeparateThrottle.Size = new System.Drawing.Size(490, 143);
            this.CurrentDescriptionWithSeparateThrottle.TabIndex = 89;
            this.CurrentDescriptionWithSeparateThrottle.Text = resources.GetString("CurrentDescriptionWithSeparateThrottle.Text");
            // 
            // MaxPhaseRegenAvailableWithThrottleUnitLBL
            // 
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL.AutoSize = true;
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL.Location = new System.Drawing.Point(412, 289);
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL.Name = "MaxPhaseRegenAvailableWithThrottleUnitLBL";
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL.Size = new System.Drawing.Size(14, 13);
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL.TabIndex = 88;
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL.Text = "A";
            this.MaxPhaseRegenAvailableWithThrottleUnitLBL.Visible = false;
            // 
            // MaxBatteryDrawNumeric
            // 
            this.MaxBatteryDrawNumeric.DecimalPlaces = 2;
            this.MaxBatteryDrawNumeric.Location = new System.Drawing.Point(245, 158);
            this.MaxBatteryDrawNumeric.Name = "MaxBatteryDrawNumeric";
            this.MaxBatteryDrawNumeric.Size = new System.Drawing.Size(120, 20);
            this.MaxBatteryDrawNumeric.TabIndex = 13;
            this.MaxBatteryDrawNumeric.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.MaxBatteryDrawNumeric.ValueChanged += new System.EventHandler(this.MaxBatteryDrawNumeric_ValueChanged);
            // 
            // MaxPhaseRegenAvailableWithThrottleLBL
            // 
            this.MaxPhaseRegenAvailableWithThrottleLBL.AutoSize = true;
            this.MaxPhaseRegenAvailableWithThrottleLBL.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseRegenAvailableWithThrottleLBL.Location = new System.Drawing.Point(77, 289);
            this.MaxPhaseRegenAvailableWithThrottleLBL.Name = "MaxPhaseRegenAvailableWithThrottleLBL";
            this.MaxPhaseRegenAvailableWithThrottleLBL.Size = new System.Drawing.Size(208, 13);
            this.MaxPhaseRegenAvailableWithThrottleLBL.TabIndex = 87;
            this.MaxPhaseRegenAvailableWithThrottleLBL.Text = "Max Phase Regen Available With Throttle:";
            this.MaxPhaseRegenAvailableWithThrottleLBL.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(77, 160);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Max Battery Draw:";
            // 
            // MaxPhaseRegenAvailableWithThrottleNumeric
            // 
            this.MaxPhaseRegenAvailableWithThrottleNumeric.DecimalPlaces = 2;
            this.MaxPhaseRegenAvailableWithThrottleNumeric.Location = new System.Drawing.Point(286, 287);
            this.MaxPhaseRegenAvailableWithThrottleNumeric.Name = "MaxPhaseRegenAvailableWithThrottleNumeric";
            this.MaxPhaseRegenAvailableWithThrottleNumeric.Size = new System.Drawing.Size(120, 20);
            this.MaxPhaseRegenAvailableWithThrottleNumeric.TabIndex = 86;
            this.MaxPhaseRegenAvailableWithThrottleNumeric.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.MaxPhaseRegenAvailableWithThrottleNumeric.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(371, 160);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 13);
            this.label17.TabIndex = 15;
            this.label17.Text = "A";
            // 
            // MaxPhaseAccelAvailableWithThrottleUnitLBL
            // 
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL.AutoSize = true;
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL.Location = new System.Drawing.Point(412, 263);
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL.Name = "MaxPhaseAccelAvailableWithThrottleUnitLBL";
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL.Size = new System.Drawing.Size(14, 13);
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL.TabIndex = 85;
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL.Text = "A";
            this.MaxPhaseAccelAvailableWithThrottleUnitLBL.Visible = false;
            // 
            // MaxBatteryRegenNumeric
            // 
            this.MaxBatteryRegenNumeric.DecimalPlaces = 2;
            this.MaxBatteryRegenNumeric.Location = new System.Drawing.Point(245, 184);
            this.MaxBatteryRegenNumeric.Name = "MaxBatteryRegenNumeric";
            this.MaxBatteryRegenNumeric.Size = new System.Drawing.Size(120, 20);
            this.MaxBatteryRegenNumeric.TabIndex = 16;
            this.MaxBatteryRegenNumeric.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.MaxBatteryRegenNumeric.ValueChanged += new System.EventHandler(this.MaxBatteryRegenNumeric_ValueChanged);
            // 
            // MaxPhaseAccelAvailableWithThrottleLBL
            // 
            this.MaxPhaseAccelAvailableWithThrottleLBL.AutoSize = true;
            this.MaxPhaseAccelAvailableWithThrottleLBL.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseAccelAvailableWithThrottleLBL.Location = new System.Drawing.Point(77, 264);
            this.MaxPhaseAccelAvailableWithThrottleLBL.Name = "MaxPhaseAccelAvailableWithThrottleLBL";
            this.MaxPhaseAccelAvailableWithThrottleLBL.Size = new System.Drawing.Size(203, 13);
            this.MaxPhaseAccelAvailableWithThrottleLBL.TabIndex = 84;
            this.MaxPhaseAccelAvailableWithThrottleLBL.Text = "Max Phase Accel Available With Throttle:";
            this.MaxPhaseAccelAvailableWithThrottleLBL.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(77, 186);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Max Battery Regen:";
            // 
            // MaxPhaseAccelAvailableWithThrottleNumeric
            // 
            this.MaxPhaseAccelAvailableWithThrottleNumeric.DecimalPlaces = 2;
            this.MaxPhaseAccelAvailableWithThrottleNumeric.Location = new System.Drawing.Point(286, 261);
            this.MaxPhaseAccelAvailableWithThrottleNumeric.Name = "MaxPhaseAccelAvailableWithThrottleNumeric";
            this.MaxPhaseAccelAvailableWithThrottleNumeric.Size = new System.Drawing.Size(120, 20);
            this.MaxPhaseAccelAvailableWithThrottleNumeric.TabIndex = 83;
            this.MaxPhaseAccelAvailableWithThrottleNumeric.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.MaxPhaseAccelAvailableWithThrottleNumeric.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(371, 186);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "A";
            // 
            // MaxPhaseRegenCurrentSetupButton
            // 
            this.MaxPhaseRegenCurrentSetupButton.Location = new System.Drawing.Point(286, 234);
            this.MaxPhaseRegenCurrentSetupButton.Name = "MaxPhaseRegenCurrentSetupButton";
            this.MaxPhaseRegenCurrentSetupButton.Size = new System.Drawing.Size(75, 23);
            this.MaxPhaseRegenCurrentSetupButton.TabIndex = 82;
            this.MaxPhaseRegenCurrentSetupButton.Text = "Setup";
            this.MaxPhaseRegenCurrentSetupButton.UseVisualStyleBackColor = true;
            this.MaxPhaseRegenCurrentSetupButton.Click += new System.EventHandler(this.MaxPhaseRegenCurrentButton_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(77, 238);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Max Phase Regen Current:";
            // 
            // MaxPhaseRegenCurrentCheckbox
            // 
            this.MaxPhaseRegenCurrentCheckbox.AutoSize = true;
            this.MaxPhaseRegenCurrentCheckbox.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseRegenCurrentCheckbox.Location = new System.Drawing.Point(212, 238);
            this.MaxPhaseRegenCurrentCheckbox.Name = "MaxPhaseRegenCurrentCheckbox";
            this.MaxPhaseRegenCurrentCheckbox.Size = new System.Drawing.Size(68, 17);
            this.MaxPhaseRegenCurrentCheckbox.TabIndex = 81;
            this.MaxPhaseRegenCurrentCheckbox.Text = "Constant";
            this.MaxPhaseRegenCurrentCheckbox.UseVisualStyleBackColor = true;
            this.MaxPhaseRegenCurrentCheckbox.CheckedChanged += new System.EventHandler(this.MaxPhaseRegenCurrentCheckbox_CheckedChanged);
            // 
            // CurrentDescriptionWithoutSeparateThrottle
            // 
            this.CurrentDescriptionWithoutSeparateThrottle.AutoSize = true;
            this.CurrentDescriptionWithoutSeparateThrottle.ForeColor = System.Drawing.Color.White;
            this.CurrentDescriptionWithoutSeparateThrottle.Location = new System.Drawing.Point(15, 12);
            this.CurrentDescriptionWithoutSeparateThrottle.Name = "CurrentDescriptionWithoutSeparateThrottle";
            this.CurrentDescriptionWithoutSeparateThrottle.Size = new System.Drawing.Size(454, 104);
            this.CurrentDescriptionWithoutSeparateThrottle.TabIndex = 25;
            this.CurrentDescriptionWithoutSeparateThrottle.Text = resources.GetString("CurrentDescriptionWithoutSeparateThrottle.Text");
            // 
            // MaxPhaseRegenCurrentUnits
            // 
            this.MaxPhaseRegenCurrentUnits.AutoSize = true;
            this.MaxPhaseRegenCurrentUnits.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseRegenCurrentUnits.Location = new System.Drawing.Point(412, 241);
            this.MaxPhaseRegenCurrentUnits.Name = "MaxPhaseRegenCurrentUnits";
            this.MaxPhaseRegenCurrentUnits.Size = new System.Drawing.Size(14, 13);
            this.MaxPhaseRegenCurrentUnits.TabIndex = 80;
            this.MaxPhaseRegenCurrentUnits.Text = "A";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(25, 314);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(433, 52);
            this.label20.TabIndex = 26;
            this.label20.Text = resources.GetString("label20.Text");
            // 
            // MaxPhaseRegenCurrentNumeric
            // 
            this.MaxPhaseRegenCurrentNumeric.DecimalPlaces = 2;
            this.MaxPhaseRegenCurrentNumeric.Location = new System.Drawing.Point(286, 236);
            this.MaxPhaseRegenCurrentNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.MaxPhaseRegenCurrentNumeric.Name = "MaxPhaseRegenCurrentNumeric";
            this.MaxPhaseRegenCurrentNumeric.Size = new System.Drawing.Size(120, 20);
            this.MaxPhaseRegenCurrentNumeric.TabIndex = 79;
            this.MaxPhaseRegenCurrentNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.MaxPhaseRegenCurrentNumeric.ValueChanged += new System.EventHandler(this.MaxPhaseRegenCurrentNumeric_ValueChanged);
            // 
            // CurrentPicture
            // 
            this.CurrentPicture.Location = new System.Drawing.Point(18, 371);
            this.CurrentPicture.Name = "CurrentPicture";
            this.CurrentPicture.Size = new System.Drawing.Size(477, 279);
            this.CurrentPicture.TabIndex = 27;
            this.CurrentPicture.TabStop = false;
            // 
            // MaxPhaseAccelCurrentSetupButton
            // 
            this.MaxPhaseAccelCurrentSetupButton.Location = new System.Drawing.Point(286, 208);
            this.MaxPhaseAccelCurrentSetupButton.Name = "MaxPhaseAccelCurrentSetupButton";
            this.MaxPhaseAccelCurrentSetupButton.Size = new System.Drawing.Size(75, 23);
            this.MaxPhaseAccelCurrentSetupButton.TabIndex = 78;
            this.MaxPhaseAccelCurrentSetupButton.Text = "Setup";
            this.MaxPhaseAccelCurrentSetupButton.UseVisualStyleBackColor = true;
            this.MaxPhaseAccelCurrentSetupButton.Click += new System.EventHandler(this.MaxPhaseAccelCurrentButton_Click);
            // 
            // TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric
            // 
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.DecimalPlaces = 2;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Location = new System.Drawing.Point(299, 751);
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Name = "TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric";
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Size = new System.Drawing.Size(86, 20);
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.TabIndex = 62;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Visible = false;
            // 
            // MaxPhaseAccelCurrentCheckbox
            // 
            this.MaxPhaseAccelCurrentCheckbox.AutoSize = true;
            this.MaxPhaseAccelCurrentCheckbox.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseAccelCurrentCheckbox.Location = new System.Drawing.Point(212, 212);
            this.MaxPhaseAccelCurrentCheckbox.Name = "MaxPhaseAccelCurrentCheckbox";
            this.MaxPhaseAccelCurrentCheckbox.Size = new System.Drawing.Size(68, 17);
            this.MaxPhaseAccelCurrentCheckbox.TabIndex = 77;
            this.MaxPhaseAccelCurrentCheckbox.Text = "Constant";
            this.MaxPhaseAccelCurrentCheckbox.UseVisualStyleBackColor = true;
            this.MaxPhaseAccelCurrentCheckbox.CheckedChanged += new System.EventHandler(this.MaxPhaseAccelCurrentCheckbox_CheckedChanged);
            // 
            // TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL
            // 
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.AutoSize = true;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.ForeColor = System.Drawing.Color.White;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.Location = new System.Drawing.Point(15, 755);
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.Name = "TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL";
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.Size = new System.Drawing.Size(275, 13);
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.TabIndex = 63;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.Text = "Torque-Forward-Only Regen Foldback Start-Below PWM";
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.Visible = false;
            // 
            // MaxPhaseAccelCurrentUnits
            // 
            this.MaxPhaseAccelCurrentUnits.AutoSize = true;
            this.MaxPhaseAccelCurrentUnits.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseAccelCurrentUnits.Location = new System.Drawing.Point(412, 215);
            this.MaxPhaseAccelCurrentUnits.Name = "MaxPhaseAccelCurrentUnits";
            this.MaxPhaseAccelCurrentUnits.Size = new System.Drawing.Size(14, 13);
            this.MaxPhaseAccelCurrentUnits.TabIndex = 76;
            this.MaxPhaseAccelCurrentUnits.Text = "A";
            // 
            // TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL
            // 
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.AutoSize = true;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.ForeColor = System.Drawing.Color.White;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.Location = new System.Drawing.Point(391, 755);
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.Name = "TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL";
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.Size = new System.Drawing.Size(45, 13);
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.TabIndex = 64;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.Text = "% PWM";
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.Visible = false;
            // 
            // MaxPhaseAccelCurrentLBL
            // 
            this.MaxPhaseAccelCurrentLBL.AutoSize = true;
            this.MaxPhaseAccelCurrentLBL.ForeColor = System.Drawing.Color.White;
            this.MaxPhaseAccelCurrentLBL.Location = new System.Drawing.Point(77, 212);
            this.MaxPhaseAccelCurrentLBL.Name = "MaxPhaseAccelCurrentLBL";
            this.MaxPhaseAccelCurrentLBL.Size = new System.Drawing.Size(130, 13);
            this.MaxPhaseAccelCurrentLBL.TabIndex = 75;
            this.MaxPhaseAccelCurrentLBL.Text = "Max Phase Accel Current:";
            // 
            // TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL
            // 
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.AutoSize = true;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.ForeColor = System.Drawing.Color.White;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.Location = new System.Drawing.Point(9, 653);
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.Name = "TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL";
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.Size = new System.Drawing.Size(502, 91);
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.TabIndex = 65;
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.Text = resources.GetString("TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.Text");
            this.TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.Visible = false;
            // 
            // MaxPhaseAccelCurrentNumeric
            // 
            this.MaxPhaseAccelCurrentNumeric.DecimalPlaces = 2;
            this.MaxPhaseAccelCurrentNumeric.Location = new System.Drawing.Point(286, 210);
            this.MaxPhaseAccelCurrentNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.MaxPhaseAccelCurrentNumeric.Name = "MaxPhaseAccelCurrentNumeric";
            this.MaxPhaseAccelCurrentNumeric.Size = new System.Drawing.Size(120, 20);
            this.MaxPhaseAccelCurrentNumeric.TabIndex = 74;
            this.MaxPhaseAccelCurrentNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.MaxPhaseAccelCurrentNumeric.ValueChanged += new System.EventHandler(this.MaxPhaseAccelCurrentNumeric_ValueChanged);
            // 
            // ThermalPage
            // 
            this.ThermalPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ThermalPage.Controls.Add(this.ThermalPanel);
            this.ThermalPage.Location = new System.Drawing.Point(4, 40);
            this.ThermalPage.Name = "ThermalPage";
            this.ThermalPage.Padding = new System.Windows.Forms.Padding(3);
            this.ThermalPage.Size = new System.Drawing.Size(530, 816);
            this.ThermalPage.TabIndex = 2;
            this.ThermalPage.Text = "8. Drive Temperature";
            // 
            // ThermalPanel
            // 
            this.ThermalPanel.AutoScroll = true;
            this.ThermalPanel.Controls.Add(this.DriveTempUpdateButton);
            this.ThermalPanel.Controls.Add(this.label91);
            this.ThermalPanel.Controls.Add(this.DriveTempPicture);
            this.ThermalPanel.Controls.Add(this.label21);
            this.ThermalPanel.Controls.Add(this.TempFoldbackStartNumeric);
            this.ThermalPanel.Controls.Add(this.label22);
            this.ThermalPanel.Controls.Add(this.label25);
            this.ThermalPanel.Controls.Add(this.label23);
            this.ThermalPanel.Controls.Add(this.label24);
            this.ThermalPanel.Controls.Add(this.TempCutoffNumeric);
            this.ThermalPanel.Location = new System.Drawing.Point(0, 0);
            this.ThermalPanel.Name = "ThermalPanel";
            this.ThermalPanel.Size = new System.Drawing.Size(530, 777);
            this.ThermalPanel.TabIndex = 66;
            // 
            // DriveTempPicture
            // 
            this.DriveTempPicture.Location = new System.Drawing.Point(6, 236);
            this.DriveTempPicture.Name = "DriveTempPicture";
            this.DriveTempPicture.Size = new System.Drawing.Size(477, 285);
            this.DriveTempPicture.TabIndex = 33;
            this.DriveTempPicture.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(16, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(476, 117);
            this.label21.TabIndex = 32;
            this.label21.Text = resources.GetString("label21.Text");
            // 
            // TempFoldbackStartNumeric
            // 
            this.TempFoldbackStartNumeric.DecimalPlaces = 2;
            this.TempFoldbackStartNumeric.Location = new System.Drawing.Point(166, 156);
            this.TempFoldbackStartNumeric.Name = "TempFoldbackStartNumeric";
            this.TempFoldbackStartNumeric.Size = new System.Drawing.Size(120, 20);
            this.TempFoldbackStartNumeric.TabIndex = 26;
            this.TempFoldbackStartNumeric.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.TempFoldbackStartNumeric.ValueChanged += new System.EventHandler(this.TempFoldbackStartNumeric_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(292, 184);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "C";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(51, 160);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(109, 13);
            this.label25.TabIndex = 27;
            this.label25.Text = "Temp Foldback Start:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(51, 186);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 30;
            this.label23.Text = "Temp Cutoff:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(292, 158);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 13);
            this.label24.TabIndex = 28;
            this.label24.Text = "C";
            // 
            // TempCutoffNumeric
            // 
            this.TempCutoffNumeric.DecimalPlaces = 2;
            this.TempCutoffNumeric.Location = new System.Drawing.Point(166, 182);
            this.TempCutoffNumeric.Name = "TempCutoffNumeric";
            this.TempCutoffNumeric.Size = new System.Drawing.Size(120, 20);
            this.TempCutoffNumeric.TabIndex = 29;
            this.TempCutoffNumeric.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.TempCutoffNumeric.ValueChanged += new System.EventHandler(this.TempCutoffNumeric_ValueChanged);
            // 
            // SpeedLimitsPage
            // 
            this.SpeedLimitsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.SpeedLimitsPage.Controls.Add(this.SpeedLimitsPanel);
            this.SpeedLimitsPage.Location = new System.Drawing.Point(4, 40);
            this.SpeedLimitsPage.Name = "SpeedLimitsPage";
            this.SpeedLimitsPage.Padding = new System.Windows.Forms.Padding(3);
            this.SpeedLimitsPage.Size = new System.Drawing.Size(530, 816);
            this.SpeedLimitsPage.TabIndex = 3;
            this.SpeedLimitsPage.Text = "9. Speed Foldback Limits";
            // 
            // SpeedLimitsPanel
            // 
            this.SpeedLimitsPanel.AutoScroll = true;
            this.SpeedLimitsPanel.Controls.Add(this.SpeedFoldbackUpdateButton);
            this.SpeedLimitsPanel.Controls.Add(this.label92);
            this.SpeedLimitsPanel.Controls.Add(this.label31);
            this.SpeedLimitsPanel.Controls.Add(this.label26);
            this.SpeedLimitsPanel.Controls.Add(this.label32);
            this.SpeedLimitsPanel.Controls.Add(this.ForwardRPMFoldbackStartNumeric);
            this.SpeedLimitsPanel.Controls.Add(this.ReverseRPMFoldbackEndNumeric);
            this.SpeedLimitsPanel.Controls.Add(this.label30);
            this.SpeedLimitsPanel.Controls.Add(this.label33);
            this.SpeedLimitsPanel.Controls.Add(this.label29);
            this.SpeedLimitsPanel.Controls.Add(this.label34);
            this.SpeedLimitsPanel.Controls.Add(this.ForwardRPMFoldbackEndNumeric);
            this.SpeedLimitsPanel.Controls.Add(this.ReverseRPMFoldbackStartNumeric);
            this.SpeedLimitsPanel.Controls.Add(this.label28);
            this.SpeedLimitsPanel.Controls.Add(this.label27);
            this.SpeedLimitsPanel.Location = new System.Drawing.Point(1, 0);
            this.SpeedLimitsPanel.Name = "SpeedLimitsPanel";
            this.SpeedLimitsPanel.Size = new System.Drawing.Size(530, 777);
            this.SpeedLimitsPanel.TabIndex = 66;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(324, 264);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 13);
            this.label31.TabIndex = 45;
            this.label31.Text = "RPM";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(12, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(480, 143);
            this.label26.TabIndex = 39;
            this.label26.Text = resources.GetString("label26.Text");
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(45, 266);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(146, 13);
            this.label32.TabIndex = 44;
            this.label32.Text = "Reverse RPM Foldback End:";
            // 
            // ForwardRPMFoldbackStartNumeric
            // 
            this.ForwardRPMFoldbackStartNumeric.DecimalPlaces = 2;
            this.ForwardRPMFoldbackStartNumeric.Location = new System.Drawing.Point(198, 170);
            this.ForwardRPMFoldbackStartNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ForwardRPMFoldbackStartNumeric.Name = "ForwardRPMFoldbackStartNumeric";
            this.ForwardRPMFoldbackStartNumeric.Size = new System.Drawing.Size(120, 20);
            this.ForwardRPMFoldbackStartNumeric.TabIndex = 33;
            this.ForwardRPMFoldbackStartNumeric.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // ReverseRPMFoldbackEndNumeric
            // 
            this.ReverseRPMFoldbackEndNumeric.DecimalPlaces = 2;
            this.ReverseRPMFoldbackEndNumeric.Location = new System.Drawing.Point(198, 262);
            this.ReverseRPMFoldbackEndNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ReverseRPMFoldbackEndNumeric.Name = "ReverseRPMFoldbackEndNumeric";
            this.ReverseRPMFoldbackEndNumeric.Size = new System.Drawing.Size(120, 20);
            this.ReverseRPMFoldbackEndNumeric.TabIndex = 43;
            this.ReverseRPMFoldbackEndNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(45, 174);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(147, 13);
            this.label30.TabIndex = 34;
            this.label30.Text = "Forward RPM Foldback Start:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(324, 238);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(31, 13);
            this.label33.TabIndex = 42;
            this.label33.Text = "RPM";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(324, 172);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 13);
            this.label29.TabIndex = 35;
            this.label29.Text = "RPM";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(45, 240);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(149, 13);
            this.label34.TabIndex = 41;
            this.label34.Text = "Reverse RPM Foldback Start:";
            // 
            // ForwardRPMFoldbackEndNumeric
            // 
            this.ForwardRPMFoldbackEndNumeric.DecimalPlaces = 2;
            this.ForwardRPMFoldbackEndNumeric.Location = new System.Drawing.Point(198, 196);
            this.ForwardRPMFoldbackEndNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ForwardRPMFoldbackEndNumeric.Name = "ForwardRPMFoldbackEndNumeric";
            this.ForwardRPMFoldbackEndNumeric.Size = new System.Drawing.Size(120, 20);
            this.ForwardRPMFoldbackEndNumeric.TabIndex = 36;
            this.ForwardRPMFoldbackEndNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // ReverseRPMFoldbackStartNumeric
            // 
            this.ReverseRPMFoldbackStartNumeric.DecimalPlaces = 2;
            this.ReverseRPMFoldbackStartNumeric.Location = new System.Drawing.Point(198, 236);
            this.ReverseRPMFoldbackStartNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ReverseRPMFoldbackStartNumeric.Name = "ReverseRPMFoldbackStartNumeric";
            this.ReverseRPMFoldbackStartNumeric.Size = new System.Drawing.Size(120, 20);
            this.ReverseRPMFoldbackStartNumeric.TabIndex = 40;
            this.ReverseRPMFoldbackStartNumeric.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(45, 200);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(144, 13);
            this.label28.TabIndex = 37;
            this.label28.Text = "Forward RPM Foldback End:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(324, 198);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 13);
            this.label27.TabIndex = 38;
            this.label27.Text = "RPM";
            // 
            // SpeedLoopPage
            // 
            this.SpeedLoopPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.SpeedLoopPage.Controls.Add(this.SpeedLoopPanel);
            this.SpeedLoopPage.Location = new System.Drawing.Point(4, 40);
            this.SpeedLoopPage.Name = "SpeedLoopPage";
            this.SpeedLoopPage.Padding = new System.Windows.Forms.Padding(3);
            this.SpeedLoopPage.Size = new System.Drawing.Size(530, 816);
            this.SpeedLoopPage.TabIndex = 4;
            this.SpeedLoopPage.Text = "10. Speed Loop";
            // 
            // SpeedLoopPanel
            // 
            this.SpeedLoopPanel.AutoScroll = true;
            this.SpeedLoopPanel.Controls.Add(this.button2);
            this.SpeedLoopPanel.Controls.Add(this.label96);
            this.SpeedLoopPanel.Controls.Add(this.KPDownSetupButton);
            this.SpeedLoopPanel.Controls.Add(this.label40);
            this.SpeedLoopPanel.Controls.Add(this.KPDownCheckbox);
            this.SpeedLoopPanel.Controls.Add(this.label35);
            this.SpeedLoopPanel.Controls.Add(this.KPUpSetupButton);
            this.SpeedLoopPanel.Controls.Add(this.ForwardRPMCommandMaxNumeric);
            this.SpeedLoopPanel.Controls.Add(this.KPUpCheckbox);
            this.SpeedLoopPanel.Controls.Add(this.label39);
            this.SpeedLoopPanel.Controls.Add(this.SlewDownSetupButton);
            this.SpeedLoopPanel.Controls.Add(this.label38);
            this.SpeedLoopPanel.Controls.Add(this.SlewDownCheckbox);
            this.SpeedLoopPanel.Controls.Add(this.ReverseRPMCommandNumeric);
            this.SpeedLoopPanel.Controls.Add(this.SlewUpSetupButton);
            this.SpeedLoopPanel.Controls.Add(this.label37);
            this.SpeedLoopPanel.Controls.Add(this.SlewUpCheckbox);
            this.SpeedLoopPanel.Controls.Add(this.label36);
            this.SpeedLoopPanel.Controls.Add(this.label55);
            this.SpeedLoopPanel.Controls.Add(this.SlewUpNumeric);
            this.SpeedLoopPanel.Controls.Add(this.label54);
            this.SpeedLoopPanel.Controls.Add(this.label44);
            this.SpeedLoopPanel.Controls.Add(this.label56);
            this.SpeedLoopPanel.Controls.Add(this.SlewUpUnits);
            this.SpeedLoopPanel.Controls.Add(this.label57);
            this.SpeedLoopPanel.Controls.Add(this.SlewDownNumeric);
            this.SpeedLoopPanel.Controls.Add(this.ThrustDragNumeric);
            this.SpeedLoopPanel.Controls.Add(this.label42);
            this.SpeedLoopPanel.Controls.Add(this.label50);
            this.SpeedLoopPanel.Controls.Add(this.label41);
            this.SpeedLoopPanel.Controls.Add(this.label51);
            this.SpeedLoopPanel.Controls.Add(this.label45);
            this.SpeedLoopPanel.Controls.Add(this.RPMIntegratorMaxNumeric);
            this.SpeedLoopPanel.Controls.Add(this.KPUpNumeric);
            this.SpeedLoopPanel.Controls.Add(this.label52);
            this.SpeedLoopPanel.Controls.Add(this.label49);
            this.SpeedLoopPanel.Controls.Add(this.label53);
            this.SpeedLoopPanel.Controls.Add(this.label48);
            this.SpeedLoopPanel.Controls.Add(this.RPMIntegratorNumeric);
            this.SpeedLoopPanel.Controls.Add(this.KPDownNumeric);
            this.SpeedLoopPanel.Controls.Add(this.label46);
            this.SpeedLoopPanel.Controls.Add(this.label47);
            this.SpeedLoopPanel.Location = new System.Drawing.Point(0, 0);
            this.SpeedLoopPanel.Name = "SpeedLoopPanel";
            this.SpeedLoopPanel.Size = new System.Drawing.Size(530, 777);
            this.SpeedLoopPanel.TabIndex = 66;
            // 
            // KPDownSetupButton
            // 
            this.KPDownSetupButton.Location = new System.Drawing.Point(259, 369);
            this.KPDownSetupButton.Name = "KPDownSetupButton";
            this.KPDownSetupButton.Size = new System.Drawing.Size(75, 23);
            this.KPDownSetupButton.TabIndex = 79;
            this.KPDownSetupButton.Text = "Setup";
            this.KPDownSetupButton.UseVisualStyleBackColor = true;
            this.KPDownSetupButton.Click += new System.EventHandler(this.KPDownSetupButton_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(12, 169);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(473, 39);
            this.label40.TabIndex = 47;
            this.label40.Text = resources.GetString("label40.Text");
            // 
            // KPDownCheckbox
            // 
            this.KPDownCheckbox.AutoSize = true;
            this.KPDownCheckbox.ForeColor = System.Drawing.Color.White;
            this.KPDownCheckbox.Location = new System.Drawing.Point(185, 373);
            this.KPDownCheckbox.Name = "KPDownCheckbox";
            this.KPDownCheckbox.Size = new System.Drawing.Size(68, 17);
            this.KPDownCheckbox.TabIndex = 78;
            this.KPDownCheckbox.Text = "Constant";
            this.KPDownCheckbox.UseVisualStyleBackColor = true;
            this.KPDownCheckbox.CheckedChanged += new System.EventHandler(this.KPDownCheckbox_CheckedChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(10, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(474, 78);
            this.label35.TabIndex = 40;
            this.label35.Text = resources.GetString("label35.Text");
            // 
            // KPUpSetupButton
            // 
            this.KPUpSetupButton.Location = new System.Drawing.Point(259, 343);
            this.KPUpSetupButton.Name = "KPUpSetupButton";
            this.KPUpSetupButton.Size = new System.Drawing.Size(75, 23);
            this.KPUpSetupButton.TabIndex = 77;
            this.KPUpSetupButton.Text = "Setup";
            this.KPUpSetupButton.UseVisualStyleBackColor = true;
            this.KPUpSetupButton.Click += new System.EventHandler(this.KPUpSetupButton_Click);
            // 
            // ForwardRPMCommandMaxNumeric
            // 
            this.ForwardRPMCommandMaxNumeric.DecimalPlaces = 2;
            this.ForwardRPMCommandMaxNumeric.Location = new System.Drawing.Point(206, 106);
            this.ForwardRPMCommandMaxNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ForwardRPMCommandMaxNumeric.Name = "ForwardRPMCommandMaxNumeric";
            this.ForwardRPMCommandMaxNumeric.Size = new System.Drawing.Size(120, 20);
            this.ForwardRPMCommandMaxNumeric.TabIndex = 41;
            this.ForwardRPMCommandMaxNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // KPUpCheckbox
            // 
            this.KPUpCheckbox.AutoSize = true;
            this.KPUpCheckbox.ForeColor = System.Drawing.Color.White;
            this.KPUpCheckbox.Location = new System.Drawing.Point(185, 347);
            this.KPUpCheckbox.Name = "KPUpCheckbox";
            this.KPUpCheckbox.Size = new System.Drawing.Size(68, 17);
            this.KPUpCheckbox.TabIndex = 76;
            this.KPUpCheckbox.Text = "Constant";
            this.KPUpCheckbox.UseVisualStyleBackColor = true;
            this.KPUpCheckbox.CheckedChanged += new System.EventHandler(this.KPUpCheckbox_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(53, 110);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(148, 13);
            this.label39.TabIndex = 42;
            this.label39.Text = "Forward RPM Command Max:";
            // 
            // SlewDownSetupButton
            // 
            this.SlewDownSetupButton.Location = new System.Drawing.Point(259, 247);
            this.SlewDownSetupButton.Name = "SlewDownSetupButton";
            this.SlewDownSetupButton.Size = new System.Drawing.Size(75, 23);
            this.SlewDownSetupButton.TabIndex = 75;
            this.SlewDownSetupButton.Text = "Setup";
            this.SlewDownSetupButton.UseVisualStyleBackColor = true;
            this.SlewDownSetupButton.Click += new System.EventHandler(this.SlewDownSetupButton_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(332, 108);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(31, 13);
            this.label38.TabIndex = 43;
            this.label38.Text = "RPM";
            // 
            // SlewDownCheckbox
            // 
            this.SlewDownCheckbox.AutoSize = true;
            this.SlewDownCheckbox.ForeColor = System.Drawing.Color.White;
            this.SlewDownCheckbox.Location = new System.Drawing.Point(185, 251);
            this.SlewDownCheckbox.Name = "SlewDownCheckbox";
            this.SlewDownCheckbox.Size = new System.Drawing.Size(68, 17);
            this.SlewDownCheckbox.TabIndex = 74;
            this.SlewDownCheckbox.Text = "Constant";
            this.SlewDownCheckbox.UseVisualStyleBackColor = true;
            this.SlewDownCheckbox.CheckedChanged += new System.EventHandler(this.SlewDownCheckbox_CheckedChanged);
            // 
            // ReverseRPMCommandNumeric
            // 
            this.ReverseRPMCommandNumeric.DecimalPlaces = 2;
            this.ReverseRPMCommandNumeric.Location = new System.Drawing.Point(206, 132);
            this.ReverseRPMCommandNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ReverseRPMCommandNumeric.Name = "ReverseRPMCommandNumeric";
            this.ReverseRPMCommandNumeric.Size = new System.Drawing.Size(120, 20);
            this.ReverseRPMCommandNumeric.TabIndex = 44;
            this.ReverseRPMCommandNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // SlewUpSetupButton
            // 
            this.SlewUpSetupButton.Location = new System.Drawing.Point(259, 221);
            this.SlewUpSetupButton.Name = "SlewUpSetupButton";
            this.SlewUpSetupButton.Size = new System.Drawing.Size(75, 23);
            this.SlewUpSetupButton.TabIndex = 73;
            this.SlewUpSetupButton.Text = "Setup";
            this.SlewUpSetupButton.UseVisualStyleBackColor = true;
            this.SlewUpSetupButton.Click += new System.EventHandler(this.SlewUpSetupButton_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(53, 136);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(150, 13);
            this.label37.TabIndex = 45;
            this.label37.Text = "Reverse RPM Command Max:";
            // 
            // SlewUpCheckbox
            // 
            this.SlewUpCheckbox.AutoSize = true;
            this.SlewUpCheckbox.ForeColor = System.Drawing.Color.White;
            this.SlewUpCheckbox.Location = new System.Drawing.Point(185, 226);
            this.SlewUpCheckbox.Name = "SlewUpCheckbox";
            this.SlewUpCheckbox.Size = new System.Drawing.Size(68, 17);
            this.SlewUpCheckbox.TabIndex = 72;
            this.SlewUpCheckbox.Text = "Constant";
            this.SlewUpCheckbox.UseVisualStyleBackColor = true;
            this.SlewUpCheckbox.CheckedChanged += new System.EventHandler(this.SlewUpCheckbox_CheckedChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(332, 134);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(31, 13);
            this.label36.TabIndex = 46;
            this.label36.Text = "RPM";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.Location = new System.Drawing.Point(12, 488);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(471, 26);
            this.label55.TabIndex = 71;
            this.label55.Text = "Thrust Drag sets a feed-forward coefficient proportional to speed squared to mode" +
    "l a prop. Set this \r\nto 0 for initial tuning work.";
            // 
            // SlewUpNumeric
            // 
            this.SlewUpNumeric.DecimalPlaces = 2;
            this.SlewUpNumeric.Location = new System.Drawing.Point(259, 224);
            this.SlewUpNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.SlewUpNumeric.Name = "SlewUpNumeric";
            this.SlewUpNumeric.Size = new System.Drawing.Size(120, 20);
            this.SlewUpNumeric.TabIndex = 48;
            this.SlewUpNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.White;
            this.label54.Location = new System.Drawing.Point(16, 428);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(472, 26);
            this.label54.TabIndex = 70;
            this.label54.Text = "Integrator Max sets a limit on the integrator output. If RPM Integrator = 0, then" +
    " RPM Integrator Max \r\nis irrelevant.";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(118, 226);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(50, 13);
            this.label44.TabIndex = 49;
            this.label44.Text = "Slew Up:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.Location = new System.Drawing.Point(328, 527);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(61, 13);
            this.label56.TabIndex = 69;
            this.label56.Text = "A/(RPM^2)";
            // 
            // SlewUpUnits
            // 
            this.SlewUpUnits.AutoSize = true;
            this.SlewUpUnits.ForeColor = System.Drawing.Color.White;
            this.SlewUpUnits.Location = new System.Drawing.Point(385, 229);
            this.SlewUpUnits.Name = "SlewUpUnits";
            this.SlewUpUnits.Size = new System.Drawing.Size(41, 13);
            this.SlewUpUnits.TabIndex = 50;
            this.SlewUpUnits.Text = "RPM/s";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.White;
            this.label57.Location = new System.Drawing.Point(84, 527);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(66, 13);
            this.label57.TabIndex = 68;
            this.label57.Text = "Thrust Drag:";
            // 
            // SlewDownNumeric
            // 
            this.SlewDownNumeric.DecimalPlaces = 2;
            this.SlewDownNumeric.Location = new System.Drawing.Point(259, 250);
            this.SlewDownNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.SlewDownNumeric.Name = "SlewDownNumeric";
            this.SlewDownNumeric.Size = new System.Drawing.Size(120, 20);
            this.SlewDownNumeric.TabIndex = 51;
            this.SlewDownNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // ThrustDragNumeric
            // 
            this.ThrustDragNumeric.DecimalPlaces = 2;
            this.ThrustDragNumeric.Location = new System.Drawing.Point(202, 525);
            this.ThrustDragNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ThrustDragNumeric.Name = "ThrustDragNumeric";
            this.ThrustDragNumeric.Size = new System.Drawing.Size(120, 20);
            this.ThrustDragNumeric.TabIndex = 67;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(118, 252);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(64, 13);
            this.label42.TabIndex = 52;
            this.label42.Text = "Slew Down:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(332, 467);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(14, 13);
            this.label50.TabIndex = 66;
            this.label50.Text = "A";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(385, 255);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 13);
            this.label41.TabIndex = 53;
            this.label41.Text = "RPM/s";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(88, 467);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(105, 13);
            this.label51.TabIndex = 65;
            this.label51.Text = "RPM Integrator Max:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(16, 294);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(458, 52);
            this.label45.TabIndex = 54;
            this.label45.Text = resources.GetString("label45.Text");
            // 
            // RPMIntegratorMaxNumeric
            // 
            this.RPMIntegratorMaxNumeric.DecimalPlaces = 2;
            this.RPMIntegratorMaxNumeric.Location = new System.Drawing.Point(206, 465);
            this.RPMIntegratorMaxNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.RPMIntegratorMaxNumeric.Name = "RPMIntegratorMaxNumeric";
            this.RPMIntegratorMaxNumeric.Size = new System.Drawing.Size(120, 20);
            this.RPMIntegratorMaxNumeric.TabIndex = 64;
            // 
            // KPUpNumeric
            // 
            this.KPUpNumeric.DecimalPlaces = 2;
            this.KPUpNumeric.Location = new System.Drawing.Point(259, 346);
            this.KPUpNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.KPUpNumeric.Name = "KPUpNumeric";
            this.KPUpNumeric.Size = new System.Drawing.Size(120, 20);
            this.KPUpNumeric.TabIndex = 55;
            this.KPUpNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(332, 403);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(57, 13);
            this.label52.TabIndex = 63;
            this.label52.Text = "A/(RPM-s)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.White;
            this.label49.Location = new System.Drawing.Point(121, 351);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 13);
            this.label49.TabIndex = 56;
            this.label49.Text = "KP Up:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(111, 403);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(82, 13);
            this.label53.TabIndex = 62;
            this.label53.Text = "RPM Integrator:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(385, 351);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(43, 13);
            this.label48.TabIndex = 57;
            this.label48.Text = "A/RPM";
            // 
            // RPMIntegratorNumeric
            // 
            this.RPMIntegratorNumeric.DecimalPlaces = 2;
            this.RPMIntegratorNumeric.Location = new System.Drawing.Point(206, 401);
            this.RPMIntegratorNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.RPMIntegratorNumeric.Name = "RPMIntegratorNumeric";
            this.RPMIntegratorNumeric.Size = new System.Drawing.Size(120, 20);
            this.RPMIntegratorNumeric.TabIndex = 61;
            // 
            // KPDownNumeric
            // 
            this.KPDownNumeric.DecimalPlaces = 2;
            this.KPDownNumeric.Location = new System.Drawing.Point(259, 372);
            this.KPDownNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.KPDownNumeric.Name = "KPDownNumeric";
            this.KPDownNumeric.Size = new System.Drawing.Size(120, 20);
            this.KPDownNumeric.TabIndex = 58;
            this.KPDownNumeric.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.White;
            this.label46.Location = new System.Drawing.Point(385, 377);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(43, 13);
            this.label46.TabIndex = 60;
            this.label46.Text = "A/RPM";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(121, 377);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(55, 13);
            this.label47.TabIndex = 59;
            this.label47.Text = "KP Down:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(502, 78);
            this.label1.TabIndex = 1;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // RPMProbe
            // 
            this.RPMProbe.Enabled = true;
            this.RPMProbe.Tick += new System.EventHandler(this.RPMProbe_Tick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(11, 774);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(288, 26);
            this.label11.TabIndex = 67;
            this.label11.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // StartupUpdateConfig
            // 
            this.StartupUpdateConfig.Location = new System.Drawing.Point(335, 777);
            this.StartupUpdateConfig.Name = "StartupUpdateConfig";
            this.StartupUpdateConfig.Size = new System.Drawing.Size(181, 23);
            this.StartupUpdateConfig.TabIndex = 68;
            this.StartupUpdateConfig.Text = "Update Configuration";
            this.StartupUpdateConfig.UseVisualStyleBackColor = true;
            this.StartupUpdateConfig.Click += new System.EventHandler(this.StartupUpdateConfig_Click);
            // 
            // ExpoUpdateButton
            // 
            this.ExpoUpdateButton.Location = new System.Drawing.Point(337, 436);
            this.ExpoUpdateButton.Name = "ExpoUpdateButton";
            this.ExpoUpdateButton.Size = new System.Drawing.Size(181, 23);
            this.ExpoUpdateButton.TabIndex = 70;
            this.ExpoUpdateButton.Text = "Update Configuration";
            this.ExpoUpdateButton.UseVisualStyleBackColor = true;
            this.ExpoUpdateButton.Click += new System.EventHandler(this.ExpoUpdateButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(13, 433);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(288, 26);
            this.label13.TabIndex = 69;
            this.label13.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // CommandUpdateButton
            // 
            this.CommandUpdateButton.Location = new System.Drawing.Point(330, 738);
            this.CommandUpdateButton.Name = "CommandUpdateButton";
            this.CommandUpdateButton.Size = new System.Drawing.Size(181, 23);
            this.CommandUpdateButton.TabIndex = 72;
            this.CommandUpdateButton.Text = "Update Configuration";
            this.CommandUpdateButton.UseVisualStyleBackColor = true;
            this.CommandUpdateButton.Click += new System.EventHandler(this.CommandUpdateButton_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 735);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(288, 26);
            this.label14.TabIndex = 71;
            this.label14.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // SensorsSensorlessUpdateButton
            // 
            this.SensorsSensorlessUpdateButton.Location = new System.Drawing.Point(337, 529);
            this.SensorsSensorlessUpdateButton.Name = "SensorsSensorlessUpdateButton";
            this.SensorsSensorlessUpdateButton.Size = new System.Drawing.Size(181, 23);
            this.SensorsSensorlessUpdateButton.TabIndex = 74;
            this.SensorsSensorlessUpdateButton.Text = "Update Configuration";
            this.SensorsSensorlessUpdateButton.UseVisualStyleBackColor = true;
            this.SensorsSensorlessUpdateButton.Click += new System.EventHandler(this.SensorsSensorlessUpdateButton_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(17, 526);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(288, 26);
            this.label19.TabIndex = 73;
            this.label19.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // VoltageLimitsUpdateButton
            // 
            this.VoltageLimitsUpdateButton.Location = new System.Drawing.Point(339, 562);
            this.VoltageLimitsUpdateButton.Name = "VoltageLimitsUpdateButton";
            this.VoltageLimitsUpdateButton.Size = new System.Drawing.Size(181, 23);
            this.VoltageLimitsUpdateButton.TabIndex = 76;
            this.VoltageLimitsUpdateButton.Text = "Update Configuration";
            this.VoltageLimitsUpdateButton.UseVisualStyleBackColor = true;
            this.VoltageLimitsUpdateButton.Click += new System.EventHandler(this.VoltageLimitsUpdateButton_Click);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.White;
            this.label63.Location = new System.Drawing.Point(19, 559);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(288, 26);
            this.label63.TabIndex = 75;
            this.label63.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(330, 785);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(181, 23);
            this.button1.TabIndex = 91;
            this.button1.Text = "Update Configuration";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.White;
            this.label64.Location = new System.Drawing.Point(10, 782);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(288, 26);
            this.label64.TabIndex = 90;
            this.label64.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // DriveTempUpdateButton
            // 
            this.DriveTempUpdateButton.Location = new System.Drawing.Point(336, 545);
            this.DriveTempUpdateButton.Name = "DriveTempUpdateButton";
            this.DriveTempUpdateButton.Size = new System.Drawing.Size(181, 23);
            this.DriveTempUpdateButton.TabIndex = 93;
            this.DriveTempUpdateButton.Text = "Update Configuration";
            this.DriveTempUpdateButton.UseVisualStyleBackColor = true;
            this.DriveTempUpdateButton.Click += new System.EventHandler(this.DriveTempUpdateButton_Click);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.ForeColor = System.Drawing.Color.White;
            this.label91.Location = new System.Drawing.Point(16, 542);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(288, 26);
            this.label91.TabIndex = 92;
            this.label91.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // SpeedFoldbackUpdateButton
            // 
            this.SpeedFoldbackUpdateButton.Location = new System.Drawing.Point(332, 313);
            this.SpeedFoldbackUpdateButton.Name = "SpeedFoldbackUpdateButton";
            this.SpeedFoldbackUpdateButton.Size = new System.Drawing.Size(181, 23);
            this.SpeedFoldbackUpdateButton.TabIndex = 95;
            this.SpeedFoldbackUpdateButton.Text = "Update Configuration";
            this.SpeedFoldbackUpdateButton.UseVisualStyleBackColor = true;
            this.SpeedFoldbackUpdateButton.Click += new System.EventHandler(this.SpeedFoldbackUpdateButton_Click);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.ForeColor = System.Drawing.Color.White;
            this.label92.Location = new System.Drawing.Point(12, 310);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(288, 26);
            this.label92.TabIndex = 94;
            this.label92.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(335, 581);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(181, 23);
            this.button2.TabIndex = 97;
            this.button2.Text = "Update Configuration";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.ForeColor = System.Drawing.Color.White;
            this.label96.Location = new System.Drawing.Point(15, 578);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(288, 26);
            this.label96.TabIndex = 96;
            this.label96.Text = "Don\'t forget to press \'Send\' on the drive\'s configuration tab! \r\nUpdate-Configu" +
    "ration button does not send to the drive.";
            // 
            // GeneralSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(560, 969);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GeneralTabControl);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(576, 1008);
            this.MinimumSize = new System.Drawing.Size(576, 500);
            this.Name = "GeneralSetup";
            this.Text = "General Drive Setup";
            this.Load += new System.EventHandler(this.GeneralSetup_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GeneralSetup_Paint);
            this.Resize += new System.EventHandler(this.GeneralSetup_Resize);
            this.GeneralTabControl.ResumeLayout(false);
            this.AutotunePage.ResumeLayout(false);
            this.AutotunePanel.ResumeLayout(false);
            this.AutotunePanel.PerformLayout();
            this.SensorsPage.ResumeLayout(false);
            this.SensorsPanel.ResumeLayout(false);
            this.SensorsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SensorlessTransitionEndNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SensorlessTransitionStartNumeric)).EndInit();
            this.CommandPage.ResumeLayout(false);
            this.CommandPanel.ResumeLayout(false);
            this.CommandPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentCommandOffsetNumeric)).EndInit();
            this.ExpoPage.ResumeLayout(false);
            this.ThrottleExpoPanel.ResumeLayout(false);
            this.ThrottleExpoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThrottleExpoPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrottleExpoNumeric)).EndInit();
            this.StartupPage.ResumeLayout(false);
            this.StartupPanel.ResumeLayout(false);
            this.StartupPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JitterSpeed2Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JitterSpeed1Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPMClosedLoop1Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPMClosedLoop2Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RampRateNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RampCurrentNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JitterFrequencyNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JitterAdvancementTimeNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JitterCurrentMultiplierNumeric)).EndInit();
            this.VoltageLimitsPage.ResumeLayout(false);
            this.VoltageLimitsPanel.ResumeLayout(false);
            this.VoltageLimitsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoltagePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UndervoltageCutoffNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OvervoltageCutoffNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UndervoltageFoldbackNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OvervoltageFoldbackNumeric)).EndInit();
            this.CurrentLimitsPage.ResumeLayout(false);
            this.CurrentLimitsPanel.ResumeLayout(false);
            this.CurrentLimitsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxBatteryDrawNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPhaseRegenAvailableWithThrottleNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxBatteryRegenNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPhaseAccelAvailableWithThrottleNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPhaseRegenCurrentNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPhaseAccelCurrentNumeric)).EndInit();
            this.ThermalPage.ResumeLayout(false);
            this.ThermalPanel.ResumeLayout(false);
            this.ThermalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DriveTempPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempFoldbackStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempCutoffNumeric)).EndInit();
            this.SpeedLimitsPage.ResumeLayout(false);
            this.SpeedLimitsPanel.ResumeLayout(false);
            this.SpeedLimitsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ForwardRPMFoldbackStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReverseRPMFoldbackEndNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForwardRPMFoldbackEndNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReverseRPMFoldbackStartNumeric)).EndInit();
            this.SpeedLoopPage.ResumeLayout(false);
            this.SpeedLoopPanel.ResumeLayout(false);
            this.SpeedLoopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ForwardRPMCommandMaxNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReverseRPMCommandNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlewUpNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlewDownNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrustDragNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPMIntegratorMaxNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPUpNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPMIntegratorNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPDownNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

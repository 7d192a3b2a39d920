/*
 * Tunes the current-loop PI gains for one motor by modelling the loop's open-loop frequency
 * response and searching for gains that meet a phase or crossover target. On load, pullFromConfig
 * fills the numeric boxes from the motor's stored parameters. After that, any box or plot-radio
 * change calls plot, which computes magnitude and phase over a fixed frequency sweep and redraws
 * the two charts. plot also writes phase margin and crossover frequency into two labels and keeps
 * the sweep in magY and phaseY, and the autotune routines read those labels and arrays back as
 * their results after each trial call. An autotune run writes its gains into the Q, D and Startup
 * boxes, and SaveAndCloseButton_Click pushes the box values back through the parameter handler
 * before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Numerics;

namespace SoldaDex.Autotune_Windows
{
    public partial class CurrentLoopWizard : Form
    {
        //Integrator Limits
        private static readonly decimal int_max = 250;
        //Default for current filtering
        private static readonly decimal filter_default = 5;
        private static readonly decimal QIntStart = 0.001M;
        /// <summary>
        /// Index into the main form's motor list, parsed from MotorID in the constructor;
        /// pullFromConfig uses it to check which parameter keys exist.
        /// </summary>
        public int motor;
        /// <summary>
        /// Reads each parameter's value and display limits in setupNumeric and writes edited values
        /// back in SaveAndCloseButton_Click, both keyed by MotorID.
        /// </summary>
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID = "";
        /// <summary>
        /// Set by any autotune run; if it is still false on save, the user must confirm before
        /// anything is written.
        /// </summary>
        private bool ran = false;
        /// <summary>
        /// Magnitude in dB and phase in degrees from the last plot call, one entry per sweep
        /// frequency; the zero-filter autotune mode reads phaseY.Min() after each trial.
        /// </summary>
        private float[] magY;
        private float[] phaseY;
        /// <summary>
        /// Working proportional and integral gains that the autotune searches adjust between trial
        /// plot calls, then hand to the clip setters.
        /// </summary>
        private float proportional_numeric;
        private float int_numeric;
        /// <summary>
        /// MotorID must parse as an integer, as int.Parse throws a FormatException otherwise.
        /// </summary>
        public CurrentLoopWizard(string MotorID_init)
        {
            this.MotorID = MotorID_init;
            this.motor = int.Parse(MotorID);
            InitializeComponent();
        }

        /// <summary>
        /// Shrinks the form to the primary screen's working area when the designed height would not
        /// fit; panel1 follows through the Resize handler.
        /// </summary>
        private void CurrentLoopWizard_Load(object sender, EventArgs e)
        {
            if(this.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            // Loading values into boxes can raise ValueChanged, so the chart is redrawn as boxes
            // are filled and shows the final loaded gains once this returns.
            pullFromConfig();
        }

        /// <summary>
        /// Copies one parameter's decimal places, limits and value from the handler into a box. The
        /// range is set before the value because a NumericUpDown rejects a value outside
        /// Minimum..Maximum with ArgumentOutOfRangeException.
        /// </summary>
        void setupNumeric(string parameter_name, NumericUpDown numeric_box)
        {
            var boxinfo = myParameterHandler.downloadDisplayedNumericParameter(parameter_name, MotorID);
            numeric_box.DecimalPlaces = boxinfo.decimal_places;
            numeric_box.Minimum = boxinfo.min;
            numeric_box.Maximum = boxinfo.max;
            numeric_box.Value = boxinfo.value;
        }

        /// <summary>
        /// Evaluates the modelled open loop at every sweep frequency. The gains come from the
        /// arguments or, when both are -1, from the box pair picked by the Q, D or Startup radio.
        /// With draw false, only magY, phaseY and the two result labels change, which is how the
        /// autotune searches probe a gain pair without touching the charts.
        /// </summary>
        void plot(bool draw = false, double KI = -1, double KP = -1)
        {
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series("Magnitude");
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series("Phase");
            //Frequency List
            //doing this here because the frequency doesn't change
            double[] lst = { 0.1, 0.10473222288188949, 0.10968838509781777, 0.11487908395619173, 0.12031541825367169, 0.12600901200671297, 0.1319720393061375, 0.13821725034787874, 0.14475799869555953, 0.15160826983319609, 0.15878271106907937, 0.16629666285477476, 0.17416619158620705, 0.18240812395696504, 0.19104008293728184, 0.20008052545562055, 0.20954878186343615, 0.21946509726749838, 0.22985067481815197, 0.24072772104607396, 0.2521194933444673, 0.26405034969821806, 0.2765458007663463, 0.28963256442911584, 0.30333862291643376, 0.31769328263969376, 0.33272723685499517, 0.34847263129172584, 0.3649631328868353, 0.38223400177176686, 0.4003221666659723, 0.4192663038382151, 0.43910691980449945, 0.4598864379394481, 0.4816492891863252, 0.5044420070596585, 0.5283133271435982, 0.5533142912987593, 0.5794983568003639, 0.606921510641044, 0.635642389242709, 0.6657224038334415, 0.6972258717575124, 0.7302201539992746, 0.764775799214997, 0.8009666945806024, 0.8388702237778596, 0.8785674324568328, 0.920143201528384, 0.9636864286572608, 1.0092902183438435, 1.0570520810009831, 1.1070741414516008, 1.1594633572928543, 1.214331747593791, 1.2717966324154728, 1.3319808836657379, 1.3950131878249619, 1.4610283211045907, 1.530167437626788, 1.602578371241385, 1.6784159516254809, 1.7578423353415853, 1.8410273525621603, 1.9281488702019511, 2.0193931722345417, 2.114955358006339, 2.2150397593996627, 2.3198603777369233, 2.429641341360077, 2.544617384863765, 2.665034351006826, 2.7911497163753864, 2.923233141921496, 3.061567049554482, 3.2064472260178882, 3.3581834553432177, 3.517100181232795, 3.68353720078807, 3.857850391066675, 4.040412470021796, 4.231613793450883, 4.431863189657758, 4.641588833612779, 4.861239162480231, 5.091283834470492, 5.332214733067245, 5.584547018776935, 5.848820230649375, 6.125599439924747, 6.41547645827376, 6.719071103214424, 7.037032523411162, 7.370040586690027, 7.718807333737915, 8.084078500594025, 8.466635113189044, 8.867295157341466, 9.286915327781859, 9.726392859944854, 10.18666744844563, 10.668723256342957, 11.173591019485091, 11.702350250437908, 12.256131546707989, 12.836119008195773, 13.443552769048173, 14.079731649323968, 14.746015932141905, 15.443830272249802, 16.174666742233374, 16.940088022878722, 17.7417307445096, 18.581308986444498, 19.460617942055624, 20.38153775726666, 21.34603755069699, 22.356179624047787, 23.414123871733302, 24.522132399185402, 25.682574359706905, 26.897931020215225, 28.170801066708687, 29.50390616079906, 30.90009675919158, 32.36235820855605, 33.893817128820366, 35.497748098536206, 37.17758065661061, 38.936906635375635, 40.779487840674854, 42.70926409538859, 44.73036166359721, 46.847102073393856, 49.06401135721315, 51.385829729432025, 53.817521721937005, 56.364286799328326, 59.03157047645993, 61.82507596208572, 64.75077635350907, 67.81492740831095, 71.02408092046375, 74.38509872943368, 77.905167392224, 81.59181354973309, 85.45292002028222, 89.49674265472468, 93.73192798917738, 98.16753173311736, 102.81303813237811, 107.67838024844423, 112.77396119740914, 118.11067639400605, 123.69993684827759, 129.5536935646947, 135.68446309589612, 142.10535430568908, 148.83009639853296, 155.87306827544262, 163.24932927907625, 170.97465139375174, 179.06555296923773, 187.53933404042985, 196.41411331843435, 205.70886693214956, 215.44346900318845, 225.63873414089372, 236.316461948315, 247.4994836343047, 259.21171083140547, 271.4781867239066, 284.32513959539386, 297.78003891029147, 311.8716540493036, 326.6301158243521, 342.0869809045341, 358.2752992908632, 375.2296849840637, 392.9863899965212, 411.58338186664827, 431.0604248413962, 451.45916490051104, 472.82321880432, 495.1982673554647, 518.63215307398, 543.1749824945828, 568.8792333048909, 595.7998665536622, 623.994444168982, 653.5232520376653, 684.4494289090604, 716.8391013988567, 750.761525381584, 786.2892340741142, 823.4981931268027, 862.4679630538961, 903.2818693504984, 946.0271806598623, 990.7952953719418, 1037.681937052218, 1086.7873591186355, 1138.2165592043307, 1192.079503664454, 1248.4913627071785, 1307.5727566516196, 1369.4500138392414, 1434.2554407501816, 1502.1276049021074, 1573.2116311364612, 1647.6595119256485, 1725.6304323646236, 1807.2911105418282, 1892.8161540172443, 1982.38843316975, 2076.1994722121403, 2174.4498587098287, 2277.34967247891, 2385.118934780594, 2497.9880787725565, 2616.1984422231044, 2740.002783541624, 2869.665822228791, 3005.4648049020598, 3147.690098106772, 3296.645809180352, 3452.65043649723, 3616.0375504848116, 3787.156506866572, 3966.373193657481, 4154.070813508864, 4350.650703075627, 4556.5331911576595, 4772.158497450505, 4997.987673826894, 5234.503590161749, 5482.2119668087125, 5741.64245593571, 6013.349774031784, 6297.91488800657, 6595.9462574187455, 6908.081135489439, 7234.986931682564, 7577.362638765365, 7935.940327400753, 8311.486711467112, 8704.804787452367, 9116.735551428004, 9548.15979727402, 10000}; ;
            // Replaced on each call and read back by callers after plot returns, so a trial's
            // response stays available until the next call.
            magY = new float[lst.Length];
            phaseY = new float[lst.Length];
            Complex temp_mag = new Complex(0, 0);
            Complex temp_mag2 = new Complex(0, 0);
            Complex temp_dem_pole = new Complex(0, 0);
            Complex temp_PI = new Complex(0, 0);
            Complex temp_temp = new Complex(0, 0);
            Complex temp_product = new Complex(0, 0);

            // Exact -1 for both is the sentinel for reading the boxes; any other pair, even one
            // with a single -1, is used as given.
            if (KI == -1 && KP == -1)
            {
                if (QRadio.Checked)
                {
                    KI = (double)QIntNumeric.Value;
                    KP = (double)QPropNumeric.Value;
                }
                else if (DRadio.Checked)
                {
                    KI = (double)DIntNumeric.Value;
                    KP = (double)DPropNumeric.Value;
                }
                else if (StartupRadio.Checked)
                {
                    KI = (double)StartupIntNumeric.Value;
                    KP = (double)StartupPropNumeric.Value;
                }
                else
                {
                    // If no radio is checked, the gains stay -1 and the sweep still runs with
                    // them.
                    MessageBox.Show("Somehow no radio button is checked! Results will be meaningless. This should have been impossible, contact the devs");
                }
            }
            // Each term uses ω = 2·3.141·f. The loop is the product of two first-order filters
            // from the DQ and Super-DQ time constants (ms converted to s), the PI controller KP +
            // KI/(jω), and the plant 1/(R + jωL), with R in mΩ and L in µH scaled to ohms and
            // henries.
            for (int i = 0; i < lst.Length; i++)
            {
                Complex num = new Complex(1, 0);
                // The filter is built as 1/(τω + j) rather than 1/(1 + jωτ). The magnitudes agree,
                // and the phase formula below adds -90° per filter to correct the angle. With τ =
                // 0 this gives 1/j = -j, whose atan2 is -90°, so the filter adds 0 dB and 0°.
                temp_dem_pole = new Complex(((double)DQNumeric.Value / 1000.0) * 2 * 3.141 * lst[i], 1);

                temp_mag = num / temp_dem_pole;
                temp_dem_pole = new Complex(((double)SuperDQNumeric.Value / 1000.0) * 2 * 3.141 * lst[i], 1);

                temp_mag2 = num / temp_dem_pole;

                // Equals KP - j·KI/ω, that is KP + KI/(jω); at 1 Hz with KI = 250 and KP = 2 the
                // imaginary part is about -39.8.
                temp_PI = new Complex(0, (-KI) / ((2 * 3.141) * lst[i])) + KP;

                // Example: R = 100 mΩ and L = 100 µH at 1 kHz give 0.1 + j0.628 ohms, a plant gain
                // near 1.57 A/V.
                temp_dem_pole = new Complex((double)ResistanceNumeric.Value / 1000.0, 2 * 3.141 * lst[i] * (double)InductanceNumeric.Value / 1000000);

                temp_temp = num / temp_dem_pole;

                temp_product = temp_mag * temp_mag2 * temp_PI * temp_temp;
                // Zero overall gain, such as KI = KP = 0, yields log10(0), which is minus infinity
                // in dB.
                magY[i] = (float)(20.0 * Math.Log10(temp_product.Magnitude));
                // Phase is summed term by term in degrees, using 3.141 for pi, instead of taking
                // the angle of the product. It is therefore not wrapped into ±180° and can fall
                // below -180 as the terms add.
                phaseY[i] = -90 - 180f / 3.141f * (float)Math.Atan2(temp_mag.Imaginary, temp_mag.Real) + (-90 - 180f / 3.141f * (float)Math.Atan2(temp_mag2.Imaginary, temp_mag2.Real)) + 180f / 3.141f * (float)Math.Atan2(temp_PI.Imaginary, temp_PI.Real) + 180f / 3.141f * (float)Math.Atan2(temp_temp.Imaginary, temp_temp.Real);
            }
            // Only draw mode touches the charts; the series are rebuilt from scratch each time and
            // replace whatever the charts held.
            if (draw)
            {
                series.Points.DataBindXY(lst, magY);
                series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            }
            if (draw)
            {
                // Any exception while binding or scaling is reported in a message box, and the
                // labels below are still updated.
                try
                {
                    Mag.Series.Clear();
                    Mag.Series.Add(series);
                    Mag.ChartAreas[0].AxisX.IsLogarithmic = true;
                    // With LockAxes checked, the previous scale is kept so successive plots can be
                    // compared on the same axes.
                    if (!LockAxes.Checked) Mag.ChartAreas[0].RecalculateAxesScale();
                    series2.Points.DataBindXY(lst, phaseY);
                    series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    Phase.Series.Clear();
                    Phase.Series.Add(series2);
                    Phase.ChartAreas[0].AxisX.IsLogarithmic = true;
                    if (!LockAxes.Checked) Phase.ChartAreas[0].RecalculateAxesScale();
                }
                catch
                {
                    MessageBox.Show("Couldn't plot for some reason! Check your numbers");
                }
            }
            // If the first point is at or below 0 dB, no downward crossing can be found, so both
            // labels become "-", which parseLabelOr turns into its fallback.
            if (magY[0] <= 0)
            {
                PhaseMarginLBL.Text = "-";
                CrossoverLBL.Text = "-";
                return;
            }
            // The first sweep point at or below 0 dB is taken as the crossover, and the phase
            // margin is its phase plus 180. Example: a phase of -125° there gives a margin label
            // of 55.
            for (int i = 0; i < lst.Length; i++)
            {
                if (magY[i] <= 0)
                {
                    // The "#.##" format drops trailing zeros and prints exactly zero as an empty
                    // string.
                    PhaseMarginLBL.Text = (phaseY[i] + 180).ToString("#.##");
                    CrossoverLBL.Text = lst[i].ToString("#.##");
                    // Trial calls stop here. Draw mode also adds a red vertical marker at the
                    // crossover, spanning each chart's current Y range, which is read after the
                    // rescale above.
                    if (!draw) break;

                    System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series("Crossover");
                    // Reusing lst causes no harm because the loop breaks right after the markers
                    // are added.
                    lst = new double[] { lst[i], lst[i] };
                    float[] crossoverY = new float[] { (float)Mag.ChartAreas[0].AxisY.Minimum, (float)Mag.ChartAreas[0].AxisY.Maximum };
                    series3.Points.DataBindXY(lst, crossoverY);
                    series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    series3.Color = Color.Red;
                    Mag.Series.Add(series3);

                    System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series("Crossover");
                    crossoverY = new float[] { (float)Phase.ChartAreas[0].AxisY.Minimum, (float)Phase.ChartAreas[0].AxisY.Maximum };
                    series4.Points.DataBindXY(lst, crossoverY);
                    series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    series4.Color = Color.Red;
                    Phase.Series.Add(series4);
                    break;
                }
            }
        }

        /// <summary>
        /// Fills every box from the stored parameters; a missing key only shows a message and
        /// leaves that box at its designer default. Resistance and inductance are loaded without a
        /// key check. Application.OpenForms[0] must be the MainControl that owns the motor list, or
        /// the cast throws.
        /// </summary>
        void pullFromConfig()
        {
            // D-Q Parameters
            setupNumeric("Resistance", ResistanceNumeric);
            setupNumeric("Inductance", InductanceNumeric);
            // Each guarded key is checked in the main form's parameterData before setupNumeric
            // asks the handler for it.
            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("DQ Park Filter"))
            { setupNumeric("DQ Park Filter", DQNumeric); }
            else
            {
                MessageBox.Show("Keyword 'DQ Park Filter' not found in config, some dev wasn't thinking everything through! Uh oh...");
            }

            //Super D-Q Parameters
            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("Super-DQ Park Filter"))
            { setupNumeric("Super-DQ Park Filter", SuperDQNumeric); }
            else
            {
                MessageBox.Show("Keyword 'Super-DQ Park Filter' not found in config, some dev wasn't thinking everything through! Uh oh...");
            }

            // Q - Current PI Parameters
            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("Q-Current Int MIN"))
            {
                if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("Q-Current Int MAX"))
                {
                    // The integrator is stored as a MIN and MAX pair. The box is loaded from MIN
                    // only when both hold the same value, which is the form
                    // SaveAndCloseButton_Click writes back.
                    if ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Q-Current Int MIN"] == (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Q-Current Int MAX"])
                    { setupNumeric("Q-Current Int MIN", QIntNumeric); }
                    else
                    {
                        MessageBox.Show("Q-Current Int MIN and MAX are not equal, not sure how to proceed. Not loading Q-Current Int parameter");
                    }

                }
                else
                {
                    MessageBox.Show("Keyword 'Q-Current Int A MAX' not found in config, some dev wasn't thinking everything through! Uh oh...");
                }
            }
            else
            {
                MessageBox.Show("Keyword 'Q-Current Int A MIN' not found in config, some dev wasn't thinking everything through! Uh oh...");
            }

            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("Q-Current Proportional"))
            { setupNumeric("Q-Current Proportional", QPropNumeric); }
            else
            {
                MessageBox.Show("Keyword 'Q-Current Proportional' not found in config, some dev wasn't thinking everything through! Uh oh...");
            }

            // D-Current PI parameters
            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("D-Current Int MIN"))
            {
                if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("D-Current Int MAX"))
                {
                    // Same equal MIN and MAX rule as the Q integrator.
                    if ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["D-Current Int MIN"] == (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["D-Current Int MAX"])
                    { setupNumeric("D-Current int MIN", DIntNumeric); }
                    else
                    {
                        MessageBox.Show("D-Current Int MIN and MAX are not equal, not sure how to proceed. Not loading D-Current Int parameter");
                    }

                }
                else
                {
                    MessageBox.Show("Keyword 'D-Current Int A MAX' not found in config, some dev wasn't thinking everything through! Uh oh...");
                }
            }
            else
            {
                MessageBox.Show("Keyword 'D-Current Int A MIN' not found in config, some dev wasn't thinking everything through! Uh oh...");
            }

            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("D-Current Proportional"))
            { setupNumeric("D-Current Proportional", DPropNumeric); }
            else
            {
                MessageBox.Show("Keyword 'D-Current Proportional' not found in config, some dev wasn't thinking everything through! Uh oh...");
            }

            // Startup Mode settings
            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("Q-Current Int Startup"))
            { setupNumeric("Q-Current Int Startup", StartupIntNumeric); }
            else
            {
                MessageBox.Show("Keyword 'Q-Current Int Startup' not found in config, some dev wasn't thinking everything through! Uh oh...");
            }

            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData.ContainsKey("Q-Current Proportional Startup"))
            { setupNumeric("Q-Current Proportional Startup", StartupPropNumeric); }
            else
            {
                MessageBox.Show("Keyword 'Q-Current Proportional Startup' not found in config, some dev wasn't thinking everything through! Uh oh...");
            }
        }
        /// <summary>
        /// Writes all boxes back for this motor. The A and B integrator terms are written as 0, and
        /// the single integrator value goes into both MIN and MAX, so the next load passes the
        /// equality check in pullFromConfig.
        /// </summary>
        private void SaveAndCloseButton_Click(object sender, EventArgs e)
        {
            if (!ran)
            {
                if (MessageBox.Show("You didn't run auto-tune, are you sure you're done?", "Confirm Completion", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            // Filter values are written from the boxes as they stand, including any change an
            // autotune mode made.
            myParameterHandler.updateDisplayedNumericParameter(DQNumeric.Value, "DQ Park Filter", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(SuperDQNumeric.Value, "Super-DQ Park Filter", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(0, "Q-Current Int A", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(0, "Q-Current Int B", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(QIntNumeric.Value, "Q-Current Int MIN", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(QIntNumeric.Value, "Q-Current Int MAX", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(QPropNumeric.Value, "Q-Current Proportional", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(0, "D-Current Int A", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(0, "D-Current Int B", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(DIntNumeric.Value, "D-Current Int MIN", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(DIntNumeric.Value, "D-Current Int MAX", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(DPropNumeric.Value, "D-Current Proportional", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(StartupIntNumeric.Value, "Q-Current Int Startup", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(StartupPropNumeric.Value, "Q-Current Proportional Startup", MotorID);
            // CurrentLoopClickOut is called on every open GeneralSetup form with the same MotorID
            // before this form closes.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is GeneralSetup)
                {
                    GeneralSetup gen = (GeneralSetup)openForm;
                    if (gen.MotorID == MotorID) gen.CurrentLoopClickOut();
                }  
            }
            this.Close();
        }

        /// <summary>
        /// Shared handler for every input box and for the Q, D and Startup radios; the -1 pair
        /// makes plot read the gains of the selected path. Autotune writes into boxes also land
        /// here, so each such write redraws.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            plot(true, -1, -1);
        }

        /// <summary>
        /// Runs the tuning mode picked in the Autotune group and leaves the result in the Q, D and
        /// Startup boxes; nothing is saved until SaveAndCloseButton_Click.
        /// </summary>
        private void AutotuneButton_Click(object sender, EventArgs e)
        {
            ran = true;
            // Zero-filter mode. Both filters are turned off and the proportional gain is fixed
            // from the motor resistance. The integrator is pushed as high as the -110° phase floor
            // and the 250 V/(A·s) ceiling allow, then the proportional gain is lowered until
            // crossover is at most 1 kHz.
            if(FastestZCFRadio.Checked)
            {
                DQNumeric.Value = 0;
                SuperDQNumeric.Value = 0;
                // 10 × R in ohms, capped at 2 V/A. Example: 150 mΩ gives 1.5; 300 mΩ gives 3,
                // which is capped to 2.
                proportional_numeric = (float)(10 * ResistanceNumeric.Value / 1000M);

                if (proportional_numeric > 2) proportional_numeric = 2;
                int_numeric = 0.001f;
                bool loopflag = false;
                //Grab proper phase margin firstM
                Decimal iterator = 25;
                // Step search. While the lowest phase in the sweep stays above -110°, the
                // integrator grows by the step; once it dips, the step halves and the gain backs
                // off by the new step. Example: 0.001, 25.001, 50.001, then 75.001 fails, so the
                // step becomes 12.5 and the gain 62.501. It ends when the step is below 0.001 or
                // the gain passes 250, which is then clipped to 250.
                while (!loopflag)
                {
                    plot(false, int_numeric, proportional_numeric);
                    if (phaseY.Min() > -110) int_numeric += (float)iterator;
                    else
                    {
                        iterator = iterator * 0.5M;
                        int_numeric -= (float)iterator;
                    }

                    if (iterator < 0.001M || int_numeric > 250) loopflag = true;
                }
                if (int_numeric > 250) int_numeric = 250;
                //Grab crossover frequency
                plot(false, int_numeric, proportional_numeric);
                // Starts with coarse 30% cuts; the bonus pass below switches to 3% cuts.
                Decimal prop_mult = 0.7M;
                bool bonus_run = false;
                // An empty or "-" crossover label parses as 0, so this loop is skipped when no
                // crossover is found. Each pass cuts the proportional gain by prop_mult and reruns
                // the integrator search from the current integrator value.
                while (parseLabelOr(CrossoverLBL.Text, 0) > 1000)
                {
                    iterator = 25;
                    loopflag = false;
                    proportional_numeric = proportional_numeric * (float)prop_mult;
                    while (!loopflag)
                    {
                        plot(false, int_numeric, proportional_numeric);
                        if (phaseY.Min() > -110) int_numeric += (float)iterator;
                        else
                        {
                            iterator = iterator * 0.5M;
                            int_numeric -= (float)iterator;
                        }

                        if (iterator < 0.001M || int_numeric > 250) loopflag = true;
                    }
                    if (int_numeric > 250) int_numeric = 250;
                    // The first time a coarse 0.7 cut brings crossover to 1 kHz or below, that cut
                    // is undone and further cuts use 0.97, so the final gain lands just under the
                    // limit. Example: 2 drops to 1.4 and passes, returns to 2, then continues as
                    // 1.94, 1.8818 and so on while crossover stays above 1 kHz.
                    if (parseLabelOr(CrossoverLBL.Text, 0) <= 1000 && !bonus_run)
                    {
                        //Get one more crack at it
                        proportional_numeric = proportional_numeric / (float)prop_mult;
                        bonus_run = true;
                        prop_mult = 0.97M;
                    }
                    // Refreshes the crossover label for the restored or reduced gain before the
                    // loop condition is checked again.
                    plot(false, int_numeric, proportional_numeric);
                }
                // The searched gains go to the boxes through the clip setters, and plot(true)
                // redraws the selected path from the boxes.
                setIntegralGainWithClip(int_numeric);
                setProportionalGainWithClip(proportional_numeric);
                plot(true);
            }

            else if(FastestCFRadio.Checked)
            {
                // Filtered modes target a phase margin: 55° for the fastest mode and 75° for the
                // slower ones.
                tuneToPhaseMarginWithFiltering(55);
            }

            else if(SlowestWithProportionalRadio.Checked)
            {
                tuneToPhaseMarginWithFiltering(75);
            }

            else if(SlowestRadio.Checked)
            {
                // Same 75° search, with the proportional gain held at 0.
                tuneToPhaseMarginWithFilteringZeroProportional(75);
            }
        }

        /// <summary>
        /// Sets a 5 ms Super-DQ filter with no DQ filter and starts at KI = 250 and KP = 5. It
        /// lowers KI in 0.75 steps, with KP tied to 0.02 × KI, until the phase margin label reaches
        /// margin. It then scales KI by 1.333, almost undoing the last coarse step, and lowers it
        /// again in 0.98 steps.
        /// </summary>
        private void tuneToPhaseMarginWithFiltering(Decimal margin)
        {
            DQNumeric.Value = 0;
            SuperDQNumeric.Value = 0;
            SuperDQNumeric.Value = 5;
            int_numeric = 250;
            proportional_numeric = 5;
            plot(false, int_numeric, proportional_numeric);
            // Unparsable labels fall back to Decimal.MaxValue and end the loop, which covers a
            // plot with no crossover. As KI shrinks toward zero, the low-frequency gain eventually
            // drops to 0 dB or below and plot writes "-", so the loop ends. Example with margin
            // 55: if 250 and 187.5 fail and 140.625 passes, the coarse stage stops at 140.625.
            while (parseLabelOr(PhaseMarginLBL.Text, Decimal.MaxValue) < margin)
            {
                int_numeric = 0.75f * int_numeric;
                // KP is recomputed from the new KI on every step, so the pair keeps a fixed 1:50
                // ratio during the search.
                proportional_numeric = 0.02f * int_numeric;
                plot(false, int_numeric, proportional_numeric);
            }

            // KP is not recomputed here, so the first fine trial uses the larger KI with the KP of
            // the last coarse step. If the coarse loop never ran, KI becomes about 333, and only
            // the fine loop and the clip setters bring it down.
            int_numeric = 1.333f * int_numeric;
            plot(false, int_numeric, proportional_numeric);
            while (parseLabelOr(PhaseMarginLBL.Text, Decimal.MaxValue) < margin)
            {
                int_numeric = 0.98f * int_numeric;
                proportional_numeric = 0.02f * int_numeric;
                plot(false, int_numeric, proportional_numeric);
            }

            setIntegralGainWithClip(int_numeric);
            setProportionalGainWithClip(proportional_numeric);
            plot(true);
        }
        /// <summary>
        /// Same two-stage search as tuneToPhaseMarginWithFiltering, but KP stays 0. Only KI is
        /// scaled, and the boxes receive a proportional gain of 0, clipped up to each box's
        /// minimum.
        /// </summary>
        private void tuneToPhaseMarginWithFilteringZeroProportional(Decimal margin)
        {
            DQNumeric.Value = 0;
            SuperDQNumeric.Value = 0;
            SuperDQNumeric.Value = 5;
            int_numeric = 250;
            proportional_numeric = 0;
            plot(false, int_numeric, proportional_numeric);
            while (parseLabelOr(PhaseMarginLBL.Text, Decimal.MaxValue) < margin)
            {
                int_numeric = 0.75f * int_numeric;
                plot(false, int_numeric, proportional_numeric);
            }

            int_numeric = 1.333f * int_numeric;
            plot(false, int_numeric, proportional_numeric);
            while (parseLabelOr(PhaseMarginLBL.Text, Decimal.MaxValue) < margin)
            {
                int_numeric = 0.98f * int_numeric;
                plot(false, int_numeric, proportional_numeric);
            }

            setIntegralGainWithClip(int_numeric);
            setProportionalGainWithClip(proportional_numeric);
            plot(true);
        }
        /// <summary>
        /// Clamps one integrator gain into each box's Minimum..Maximum: the same value for Q and D,
        /// and one fifth of it for Startup. Example: 300 with a maximum of 250 stores 250 in Q and
        /// D and 60 in Startup, if 60 is within its range. Each assignment can raise ValueChanged
        /// and redraw.
        /// </summary>
        private void setIntegralGainWithClip(float set)
        {
            if (set > (float)QIntNumeric.Maximum) QIntNumeric.Value = QIntNumeric.Maximum;
            else if (set < (float)QIntNumeric.Minimum) QIntNumeric.Value = QIntNumeric.Minimum;
            else QIntNumeric.Value = (decimal)set;

            if (set > (float)DIntNumeric.Maximum) DIntNumeric.Value = DIntNumeric.Maximum;
            else if (set < (float)DIntNumeric.Minimum) DIntNumeric.Value = DIntNumeric.Minimum;
            else DIntNumeric.Value = (decimal)set;

            set = set / 5f;
            if (set > (float)StartupIntNumeric.Maximum) StartupIntNumeric.Value = StartupIntNumeric.Maximum;
            else if (set < (float)StartupIntNumeric.Minimum) StartupIntNumeric.Value = StartupIntNumeric.Minimum;
            else StartupIntNumeric.Value = (decimal)set;
        }
        /// <summary>
        /// Same clamping for the proportional gain, again with one fifth going to Startup.
        /// </summary>
        private void setProportionalGainWithClip(float set)
        {
            if (set > (float)QPropNumeric.Maximum) QPropNumeric.Value = QPropNumeric.Maximum;
            else if (set < (float)QPropNumeric.Minimum) QPropNumeric.Value = QPropNumeric.Minimum;
            else QPropNumeric.Value = (decimal)set;

            if (set > (float)DPropNumeric.Maximum) DPropNumeric.Value = DPropNumeric.Maximum;
            else if (set < (float)DPropNumeric.Minimum) DPropNumeric.Value = DPropNumeric.Minimum;
            else DPropNumeric.Value = (decimal)set;

            set = set / 5f;
            if (set > (float)StartupPropNumeric.Maximum) StartupPropNumeric.Value = StartupPropNumeric.Maximum;
            else if (set < (float)StartupPropNumeric.Minimum) StartupPropNumeric.Value = StartupPropNumeric.Minimum;
            else StartupPropNumeric.Value = (decimal)set;
        }

        /// <summary>
        /// Reads back a number plot wrote into a result label, using the current culture like the
        /// ToString that produced it; "-" or an empty label gives the fallback.
        /// </summary>
        private static decimal parseLabelOr(string text, decimal fallback)
        {
            decimal value;
            return Decimal.TryParse(text, out value) ? value : fallback;
        }

        /// <summary>
        /// Wired to SlowestWithProportionalRadio's MouseHover, and it sets the tooltip on that
        /// radio.
        /// </summary>
        private void SlowestRadio_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on each hover.
            var toolTip1 = new ToolTip();
            toolTip1.SetToolTip(SlowestWithProportionalRadio,
            "5ms current filtering and sets current loop to have >75 degrees of phase margin");
        }

        /// <summary>
        /// Tooltip for the zero-filter mode, whose limits are applied in AutotuneButton_Click.
        /// </summary>
        private void FastestZCFRadio_MouseHover(object sender, EventArgs e)
        {
            var toolTip1 = new ToolTip();
            toolTip1.SetToolTip(FastestZCFRadio,
            "This will target the highest crossover frequency possible while never " + Environment.NewLine +
            "letting phase dip below - 110 degrees, restricting proportional gain " +Environment.NewLine+
            "to no more than 10x motor resistance or no more than 2V / A whichever " + Environment.NewLine +
            "is lower, crossover no higher than 1kHz, and no more than 250V / (A - s) " + Environment.NewLine +
            "gain.There should be little to no current overshoot with this tuning" + Environment.NewLine +
            "allowing for pushing transient commands of near the drive's hardware " + Environment.NewLine +
            "current limit without tripping it. ");
        }

        /// <summary>
        /// Tooltip for the fastest filtered mode.
        /// </summary>
        private void FastestCFRadio_MouseHover(object sender, EventArgs e)
        {
            var toolTip1 = new ToolTip();
            toolTip1.SetToolTip(FastestCFRadio,
            "5ms current filtering and sets current loop to have >40 degrees phase margin");
        }

        /// <summary>
        /// Keeps the scrolling panel 49 pixels shorter than the form, so its AutoScroll scrollbars
        /// stay reachable when the form is shorter than the content.
        /// </summary>
        private void CurrentLoopWizard_Resize(object sender, EventArgs e)
        {
            panel1.Height = this.Height - 49;
        }
    }
}

using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace QUADATRA
{
    public partial class Chart2D_temp : Form
    {
        public const int dynaChStartingPositionY = 215;
        public const int dynaChSpacing = 22;


        #region Variables declaration

        private Pen clearPen;
        private SolidBrush clearBrush;
        private Pen[] dataPen;
        private Pen axisPen;
        private Pen cursorPen;

        public Point origin;
        private Point cursorPoint;

        private Rectangle clearRectangle;

        private Point[] axisPoints;
        private double[][] dataPoints;
        private Point[] threshHoldPoints;
        private Point[][] displayPoints;

        public double[][] dataBuffer;
        private int[] pointFillIndex;
        public int[] conversionDataBufferIndex, dataBufferFillIndex;
        public int sizeofDataBuffer;
        public int dataXDecimationStep, dataXExtendStep;

        public bool dataXDisplayExtend;
        private bool[] channelEnable;

        int numberOfXLabel, numberOfYLabel, numberOfDivX, numberOfDivY;
        double xLabelDivision, yLabelDivision;
        public double xCurveDivisionSetting,
                yCurveDivisionSetting,
                currentXCurveDivision, currentYCurveDivision;

        public TextBox[] channelMaxTextBoxs, channelMinTextBoxs;
        public CheckBox[] tempcheckbox;
        public RadioButton[] triggerSourceRadioButtons;
        public Label[] channelLabels;

        public CheckBox[] channelEnableCheckBoxs;
        RadioButton[] channelDisplayRadioButtons;
        Button[] channelScaleIncreaseButtons, channelScaleDecreaseButtons, channelAutoScaleButtons,
                channelOffsetUpButtons, channelOffsetDownButtons;

        public string[] xLabel, yLabel;
        public CurveType curveType;
        public double dataRangeSetting, currentDataRange;
        public string[] currentYLabel;
        public int xAxisLength, yAxisLength;
        public string[] chartNames, xUnit, yUnit;
        public double[] dataYMin, dataYMax;

        public double xTimeSpan;

        public double samplingFrequency;
        public int numOfDataPerPacket;

        public double threshHoldSetting;
        public bool autoTriggerMode, risingEdgeTriggerMode;

        public double minTimeSpan;
        public int normalModeTriggerChannel;
        public bool newFrameStart, stopDisplay;
        public int availableNewDataLength;
        public int displayChannelNum;
        public int numOfCh;
        public Color[] channelColor;
        public bool[] ch_valid;
        public bool newDataReady, graphic_repaint;
        public Thread newDataHandlerThread;

        #endregion

        #region Form overrided methods
        public Chart2D_temp(ChartInfo[] chartInfo)
        {
            InitializeComponent();

            // Each channel takes channelColor[i], which has eight entries, so at most eight
            // channels are supported.
            numOfCh = chartInfo.Length;
            chartNames = new string[numOfCh];
            xUnit = new string[numOfCh];
            yUnit = new string[numOfCh];
            dataYMax = new double[numOfCh];
            dataYMin = new double[numOfCh];
            ch_valid = new bool[numOfCh];

            #region Setting variables in the paramters

            //========= Drawing parameter ===========
            //========= Drawing parameter ===========
            origin.X = 70;
            // The plot covers columns 70..569 and rows 30..241, so yAxisLength is 241 - 30 = 211
            // pixels.
            origin.Y = 241;
            yAxisLength = origin.Y-30;
            xAxisLength = 500; 

            //========= Feeding Data parameter ===========
            for (int i = 0; i < numOfCh; i++)
            {
                chartNames[i] = chartInfo[i].chartName;
                xUnit[i] = chartInfo[i].xUnit;
                yUnit[i] = chartInfo[i].yUnit;
                dataYMax[i] = chartInfo[i].dataYMax;
                dataYMin[i] = chartInfo[i].dataYMin;
            }

            // Packet size and sampling frequency come from the first entry only. chartInfo must
            // therefore hold at least one entry, and all channels share these values.
            numOfDataPerPacket = chartInfo[0].numOfData;
            samplingFrequency = chartInfo[0].samplingFrequency;
            // The shortest span is 50 samples across the plot, so the extend step never exceeds
            // 500 / 50 = 10 columns per sample.
            minTimeSpan = 50.0 / samplingFrequency;

            //========= Setting x conversion step =========
            double temp = chartInfo[0].xTimeSpan;
            if (chartInfo[0].xTimeSpan < minTimeSpan)
                temp = minTimeSpan;
            // This is samples per pixel column for the requested span. At 1000 Hz with 500
            // columns, 1 s gives 2.0, so decimation step 2. A span of 0.1 s gives 0.2, so extend
            // step round(5) = 5 columns per sample.
            double temp_conversion_factor = temp * samplingFrequency / (double)xAxisLength;
            
            if (temp_conversion_factor >= 1.0)
            {
                dataXDecimationStep = (int)Math.Round(temp_conversion_factor);
                dataXExtendStep = 1;
                dataXDisplayExtend = false;
            }
            else
            {
                dataXDecimationStep = 1;
                dataXExtendStep = (int)Math.Round(1.0 / temp_conversion_factor);
                dataXDisplayExtend = true;
            }
            // The span is recomputed from the integer steps so the labels match what is drawn. A
            // request of 0.9 s at 1000 Hz gives factor 1.8, rounded to step 2, so the span becomes
            // 1.0 s.
            xTimeSpan = (dataXDecimationStep * xAxisLength) / (samplingFrequency * dataXExtendStep);

            // displayChannelNum is still 0 here, so the unit labels show the first channel's
            // units.
            xUnitlabel.Text = xUnit[displayChannelNum];
            yUnitlabel.Text = yUnit[displayChannelNum];
            xUnitlabel.Location = new Point(origin.X+xAxisLength+5, origin.Y - 10);
            yUnitlabel.Location = new Point(origin.X - 10, origin.Y - yAxisLength - 25);



            //========= Channel ===========
            channelColor = new Color[] {Color.Blue, Color.Green, Color.Purple, Color.Red, 
                Color.Orange, Color.DarkCyan, Color.Tan, Color.Yellow};

            //=======================================
            triggerSourceRadioButtons = new RadioButton[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                triggerSourceRadioButtons[i] = new RadioButton();
                triggerSourceRadioButtons[i].Location = new Point(60 + i * 40, 11);
                triggerSourceRadioButtons[i].Size = new System.Drawing.Size(34, 21);
                triggerSourceRadioButtons[i].Name = "triggerSourceRadioButtons_" + (i).ToString();
                triggerSourceRadioButtons[i].Text = (1 + i).ToString();
                triggerSourceRadioButtons[i].UseVisualStyleBackColor = true;
                triggerSourceRadioButtons[i].AutoSize = true;
                triggerSourceRadioButtons[i].CheckedChanged += new EventHandler(this.triggerSourceRadioButtons_CheckedChanged);
                // A control has one parent, so the second Add moves the button into groupBox1, and
                // its Location is relative to that group.
                this.Controls.Add(this.triggerSourceRadioButtons[i]);
                this.groupBox1.Controls.Add(this.triggerSourceRadioButtons[i]);
            }

            channelLabels = new Label[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelLabels[i] = new Label();
                channelLabels[i].AutoSize = true;
                // Channel rows start at y 215 and are 22 pixels apart, so the third channel sits
                // at 259.
                channelLabels[i].Location = new Point(origin.X + xAxisLength + 40, dynaChStartingPositionY + i * dynaChSpacing);
                channelLabels[i].Size = new System.Drawing.Size(33, 17);
                channelLabels[i].Text = "Ch" + (i + 1).ToString();
                channelLabels[i].ForeColor = channelColor[i];
                this.Controls.Add(this.channelLabels[i]);
            }

            
            channelEnableCheckBoxs = new CheckBox[numOfCh];
            channelEnable = new bool[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelEnableCheckBoxs[i] = new CheckBox();
                channelEnableCheckBoxs[i].AutoSize = true;
                channelEnableCheckBoxs[i].Location = new Point(channelLabels[i].Location.X+36, 2 + channelLabels[i].Location.Y);
                channelEnableCheckBoxs[i].Size = new System.Drawing.Size(33, 17);
                channelEnableCheckBoxs[i].Text = "";
                channelEnable[i] = true;
                channelEnableCheckBoxs[i].Checked = channelEnable[i];
                channelEnableCheckBoxs[i].CheckedChanged += new System.EventHandler(this.channelEnableCheckBoxs_CheckedChanged);
                this.Controls.Add(this.channelEnableCheckBoxs[i]);
            }

            Enlabel.Location = new Point(channelLabels[0].Location.X + 28, channelEnableCheckBoxs[0].Location.Y - 25);
            scopePanel.Location = new Point(Enlabel.Location.X - 20, 0);


            groupBox5.Size = new System.Drawing.Size(29, 6 + dynaChSpacing*numOfCh);
            groupBox5.Location = new Point(channelLabels[0].Location.X+55, channelLabels[0].Location.Y-8);


            channelDisplayRadioButtons = new RadioButton[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelDisplayRadioButtons[i] = new RadioButton();
                channelDisplayRadioButtons[i].AutoSize = true;
                channelDisplayRadioButtons[i].Location = new Point(8, 9 + i * dynaChSpacing);
                channelDisplayRadioButtons[i].Size = new System.Drawing.Size(14, 13);
                channelDisplayRadioButtons[i].UseVisualStyleBackColor = true;
                channelDisplayRadioButtons[i].CheckedChanged += new System.EventHandler(this.channelDisplayRadioButtons_CheckedChanged);
                // The second Add moves the button into groupBox5, so its Location is relative to
                // that group.
                this.Controls.Add(this.channelDisplayRadioButtons[i]);
                this.groupBox5.Controls.Add(this.channelDisplayRadioButtons[i]);
            }
            channelDisplayRadioButtons[displayChannelNum].Checked = true;

            dispLabel.Location = new Point(channelLabels[0].Location.X + 55, channelEnableCheckBoxs[0].Location.Y - 25);


            channelMinTextBoxs = new TextBox[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelMinTextBoxs[i] = new TextBox();
                channelMinTextBoxs[i].Location = new Point(channelLabels[i].Location.X + 110+35 -58, channelLabels[i].Location.Y - 4);
                channelMinTextBoxs[i].Size = new System.Drawing.Size(65, dynaChSpacing);
                channelMinTextBoxs[i].Text = dataYMin[i].ToString("G4");
                this.Controls.Add(this.channelMinTextBoxs[i]);
            }


            channelMaxTextBoxs = new TextBox[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelMaxTextBoxs[i] = new TextBox();
                channelMaxTextBoxs[i].Location = new Point(channelLabels[i].Location.X + 110 + 35+68 -58, channelLabels[i].Location.Y - 4);
                channelMaxTextBoxs[i].Size = new System.Drawing.Size(65, dynaChSpacing);
                channelMaxTextBoxs[i].Text = dataYMax[i].ToString("G4");
                this.Controls.Add(this.channelMaxTextBoxs[i]);
            }

            maxlabel.Location = new Point(channelLabels[0].Location.X + 110 + 35 + 68 + 12-10 - 58, channelEnableCheckBoxs[0].Location.Y - 25);
            minlabel.Location = new Point(channelLabels[0].Location.X + 110 + 35 + 12-10 - 58, channelEnableCheckBoxs[0].Location.Y - 25);
            autoScaleButton.Location = new Point(channelLabels[0].Location.X + 110 + 35 + 68+12+60 - 58, channelEnableCheckBoxs[0].Location.Y - 28);

            channelScaleIncreaseButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelScaleIncreaseButtons[i] = new Button();
                channelScaleIncreaseButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 - 58, channelLabels[i].Location.Y - 5);
                channelScaleIncreaseButtons[i].Name = "channelScaleIncreaseButtons_" + (i).ToString();
                channelScaleIncreaseButtons[i].Size = new System.Drawing.Size(19, dynaChSpacing);
                channelScaleIncreaseButtons[i].Text = "+";
                channelScaleIncreaseButtons[i].UseVisualStyleBackColor = true;
                channelScaleIncreaseButtons[i].Click += new System.EventHandler(this.channelScaleIncreaseButtons_Click);
                this.Controls.Add(this.channelScaleIncreaseButtons[i]);
            }

            channelScaleDecreaseButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelScaleDecreaseButtons[i] = new Button();
                channelScaleDecreaseButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 + 20-58, channelLabels[i].Location.Y - 5);
                channelScaleDecreaseButtons[i].Name = "channelScaleDecreaseButtons_" + (i).ToString();
                channelScaleDecreaseButtons[i].Size = new System.Drawing.Size(19, dynaChSpacing);
                channelScaleDecreaseButtons[i].Text = "-";
                channelScaleDecreaseButtons[i].UseVisualStyleBackColor = true;
                channelScaleDecreaseButtons[i].Click += new System.EventHandler(this.channelScaleDecreaseButtons_Click);
                this.Controls.Add(this.channelScaleDecreaseButtons[i]);
            }

            channelAutoScaleButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelAutoScaleButtons[i] = new Button();
                channelAutoScaleButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 + 20 + 20-58, channelLabels[i].Location.Y - 5);
                channelAutoScaleButtons[i].Name = "channelAutoScaleButtons_" + (i).ToString();
                channelAutoScaleButtons[i].Size = new System.Drawing.Size(19, dynaChSpacing);
                channelAutoScaleButtons[i].Text = "A";
                channelAutoScaleButtons[i].UseVisualStyleBackColor = true;
                channelAutoScaleButtons[i].Click += new System.EventHandler(this.channelAutoScaleButtons_Click);
                this.Controls.Add(this.channelAutoScaleButtons[i]);
            }

            channelOffsetUpButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelOffsetUpButtons[i] = new Button();
                channelOffsetUpButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 + 20 + 20 + 20 - 58, channelLabels[i].Location.Y - 5);
                channelOffsetUpButtons[i].Name = "channelOffsetUpButtons_" + (i).ToString();
                channelOffsetUpButtons[i].Size = new System.Drawing.Size(19, dynaChSpacing);
                channelOffsetUpButtons[i].Text = "U";
                channelOffsetUpButtons[i].UseVisualStyleBackColor = true;
                channelOffsetUpButtons[i].Click += new System.EventHandler(this.channelOffsetUpButtons_Click);
                this.Controls.Add(this.channelOffsetUpButtons[i]);
            }

            channelOffsetDownButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelOffsetDownButtons[i] = new Button();
                channelOffsetDownButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 + 20 + 20 + 20 + 20 - 58, channelLabels[i].Location.Y - 5);
                channelOffsetDownButtons[i].Name = "channelOffsetDownButtons_" + (i).ToString();
                channelOffsetDownButtons[i].Size = new System.Drawing.Size(19, dynaChSpacing);
                channelOffsetDownButtons[i].Text = "D";
                channelOffsetDownButtons[i].UseVisualStyleBackColor = true;
                channelOffsetDownButtons[i].Click += new System.EventHandler(this.channelOffsetDownButtons_Click);
                this.Controls.Add(this.channelOffsetDownButtons[i]);
            }

            // The trigger groups widen to fit the last source button. With eight channels it sits
            // at 60 + 7 × 40 = 340, giving a width of 380.
            groupBox1.Size = new System.Drawing.Size(Math.Max(thresholDownButton.Location.X + 40, triggerSourceRadioButtons[numOfCh-1].Location.X + 40),
                groupBox1.Size.Height);
            groupBox2.Size = groupBox1.Size;
            groupBox3.Size = groupBox1.Size;
            groupBox4.Size = groupBox1.Size;


            this.Size = new System.Drawing.Size(Math.Max(scopePanel.Location.X + thresholDownButton.Location.X + dynaChStartingPositionY, channelOffsetDownButtons[0].Location.X + 40),
                Math.Max(origin.Y + 25, channelEnableCheckBoxs[numOfCh-1].Location.Y + 65));

            //========= Label parameter ===========
            numberOfXLabel = 5;
            numberOfYLabel = 5;
            numberOfDivX = numberOfXLabel - 1;
            numberOfDivY = numberOfYLabel - 1;
            xLabel = new string[numberOfXLabel];
            yLabel = new string[numberOfYLabel];
            // Sets the final label texts. The Checked assignment above already raised
            // channelDisplayRadioButtons_CheckedChanged and ran DrawLabelsOfChart while the label
            // counts were still zero.
            DrawLabelsOfChart();

            //================ Drawing components ==============
            axisPen = new Pen(Color.Black);
            axisPen.Width = 1.0F;
            cursorPen = new Pen(System.Drawing.Color.Red);
            clearPen = new Pen(this.BackColor);
            clearBrush = new SolidBrush(this.BackColor);
            dataPen = new Pen[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                dataPen[i] = new Pen(channelColor[i]);
            }

            //=============== Setting parameters ================
            dataPoints = new double[numOfCh][];
            displayPoints = new Point[numOfCh][];
            dataBuffer = new double[numOfCh][];
            // Each channel's ring holds 50 × 500 = 25000 samples.
            sizeofDataBuffer = 50 * xAxisLength;
            dataBufferFillIndex = new int[numOfCh];
            conversionDataBufferIndex = new int[numOfCh];
            pointFillIndex = new int[numOfCh];
            newFrameStart = true;
            graphic_repaint = false;
            for (int i = 0; i < numOfCh; i++)
            {
                dataPoints[i] = new double[xAxisLength];
                displayPoints[i] = new Point[xAxisLength];
                dataBuffer[i] = new double[sizeofDataBuffer];
                for (int j = 0; j < xAxisLength; j++)
                {
                    dataPoints[i][j] = 0.0;
                    // The X of each column is fixed at origin.X + j, and only Y changes later.
                    // Starting Y at the origin makes empty traces draw as a flat line on the x
                    // axis.
                    displayPoints[i][j].X = origin.X + j;
                    displayPoints[i][j].Y = origin.Y;
                }
                for (int j = 0; j < sizeofDataBuffer; j++)
                {
                    dataBuffer[i][j] = 0.0;
                }

                dataBufferFillIndex[i] = 0;
                conversionDataBufferIndex[i] = 0;
                pointFillIndex[i] = 0;
            }
            // Covers exactly the trace area, columns 70..569 and rows 30..241. The axes lie one
            // pixel outside it, so clearing never erases them.
            clearRectangle = new Rectangle(origin.X, origin.Y - yAxisLength,
                xAxisLength, yAxisLength + 1);
            newDataReady = false;
            availableNewDataLength = 0;

            //================ Threshold ================
            threshHoldPoints = new Point[2];
            threshHoldPoints[0] = new Point();
            threshHoldPoints[1] = new Point();
            threshHoldPoints[0].X = origin.X - 1;
            threshHoldPoints[1].X = origin.X - 8;
            autoTriggerMode = true;
            risingEdgeTriggerMode = true;
            normalModeTriggerChannel = 0;
            // The default threshold is the midpoint of the trigger channel's range.
            threshHoldSetting = ((dataYMax[normalModeTriggerChannel]) + dataYMin[normalModeTriggerChannel]) / 2;

            if (normalModeTriggerChannel <= numOfCh)
                triggerSourceRadioButtons[normalModeTriggerChannel].Checked = true;
            stopDisplay = false;

            //================= Threads =================
            
            newDataHandlerThread = new Thread(new ThreadStart(newDataHanlder));
            newDataHandlerThread.IsBackground = true;
            newDataHandlerThread.Start();

            threshHoldTextBox.Text = threshHoldSetting.ToString("G4");
            spantextBox.Text = xTimeSpan.ToString("G6");
            #endregion
        }
        #endregion

        #region Graphical functions

        public void DrawFixedPortionChart(System.Drawing.Graphics grfx)
        {
            try
            {
                // The axes sit one pixel left of and below the plot area, outside clearRectangle.
                Point XYOrigin = new Point(origin.X-1, origin.Y+1);
                axisPoints = new Point[3];
                axisPoints[0].X = XYOrigin.X;
                axisPoints[0].Y = XYOrigin.Y - yAxisLength - 1;
                axisPoints[1] = XYOrigin;
                axisPoints[2].X = XYOrigin.X + xAxisLength + 1;
                axisPoints[2].Y = XYOrigin.Y;
                grfx.DrawLines(axisPen, axisPoints);

                // Control lookup by key ignores case, so "x0Label" finds the control named
                // x0label.
                grfx.DrawLine(axisPen, XYOrigin.X, XYOrigin.Y, XYOrigin.X, XYOrigin.Y + 4);
                ((Label)this.Controls["x0Label"]).Location = new Point(XYOrigin.X - 7, XYOrigin.Y + 6);

                for (int j = 1; j < numberOfXLabel; j++)
                {
                    // Tick offsets multiply before the integer division. 500 columns give ticks at
                    // 125, 250, 375, 500, and 211 rows give 52, 105, 158, 211.
                    grfx.DrawLine(axisPen, XYOrigin.X + 1 + j * xAxisLength / numberOfDivX, XYOrigin.Y,
                        XYOrigin.X + 1 + j * xAxisLength / numberOfDivX, XYOrigin.Y + 4);
                    ((Label)this.Controls["x" + j.ToString() + "Label"]).Location = new Point(XYOrigin.X + 1 + j * xAxisLength / numberOfDivX - 7, 
                        XYOrigin.Y + 6);
                
                }


                grfx.DrawLine(axisPen, XYOrigin.X, XYOrigin.Y, XYOrigin.X - 4, XYOrigin.Y);
                ((Label)this.Controls["y0Label"]).Location = new Point(XYOrigin.X - 70, XYOrigin.Y - 9);

                for (int j = 1; j < numberOfYLabel; j++)
                {
                    grfx.DrawLine(axisPen, XYOrigin.X, XYOrigin.Y - 1 - j * yAxisLength / numberOfDivY,
                        XYOrigin.X - 4, XYOrigin.Y - 1 - j * yAxisLength / numberOfDivY);
                    ((Label)this.Controls["y" + j.ToString() + "Label"]).Location = new Point(XYOrigin.X - 70,
                        XYOrigin.Y - 1 - j * yAxisLength / numberOfDivY - 9);
                }

                // The threshold marker uses the trigger channel's scale, so it is shown only while
                // that channel is the displayed one.
                if (normalModeTriggerChannel == displayChannelNum)
                {
                    grfx.DrawLines(clearPen, threshHoldPoints);
                    grfx.DrawLines(dataPen[normalModeTriggerChannel], threshHoldPoints);
                }
            }
            catch { }
        }

        public void DrawLabelsOfChart()
        {
            // Five labels each span 0..xTimeSpan and dataYMin..dataYMax of the displayed channel.
            // A 1 s span gives 0, 0.25, 0.5, 0.75, 1, and a range of -1000..1000 gives steps of
            // 500.
            xLabelDivision = xTimeSpan / (numberOfXLabel - 1);
            x0label.Text = (0.0 * xLabelDivision).ToString("G4");
            x1label.Text = (1.0 * xLabelDivision).ToString("G4");
            x2label.Text = (2.0 * xLabelDivision).ToString("G4");
            x3label.Text = (3.0 * xLabelDivision).ToString("G4");
            x4label.Text = (4.0 * xLabelDivision).ToString("G4");
            yLabelDivision = (dataYMax[displayChannelNum] - dataYMin[displayChannelNum])/(numberOfYLabel - 1);
            y0label.Text = (dataYMin[displayChannelNum] + (0.0 * yLabelDivision)).ToString("G5");
            y1label.Text = (dataYMin[displayChannelNum] + (1.0 * yLabelDivision)).ToString("G5");
            y2label.Text = (dataYMin[displayChannelNum] + (2.0 * yLabelDivision)).ToString("G5");
            y3label.Text = (dataYMin[displayChannelNum] + (3.0 * yLabelDivision)).ToString("G5");
            y4label.Text = (dataYMin[displayChannelNum] + (4.0 * yLabelDivision)).ToString("G5");


            y0label.ForeColor = channelColor[displayChannelNum];
            y1label.ForeColor = channelColor[displayChannelNum];
            y2label.ForeColor = channelColor[displayChannelNum];
            y3label.ForeColor = channelColor[displayChannelNum];
            y4label.ForeColor = channelColor[displayChannelNum];
        }

        #endregion

        #region Event handling methods

        /// <summary>
        /// Called by the data source with one array per channel. For each valid channel,
        /// myNewDataLength samples are copied into that channel's ring, overwriting the oldest
        /// samples once the write index wraps.
        /// </summary>
        public void feedNewData(double[][] newDatabuffer, bool[] _ch_valid, int myNewDataLength)
        {
            // While stopped, incoming samples are discarded rather than queued, so the frozen
            // traces and the ring stay as they were.
            if (!stopDisplay)
            {

                for (int j = 0; j < numOfCh; j++)
                {
                    ch_valid[j] = _ch_valid[j];
                    // A channel reported invalid has its enable box greyed, and every draw call
                    // skips its trace because each one tests ch_valid.
                    channelEnableCheckBoxs[j].Enabled = ch_valid[j];
                    if (ch_valid[j])
                    {
                        for (int i = 0; i < myNewDataLength; i++)
                        {
                            dataBuffer[j][dataBufferFillIndex[j]] = newDatabuffer[j][i];

                            dataBufferFillIndex[j]++;
                            if (dataBufferFillIndex[j] >= sizeofDataBuffer)
                                dataBufferFillIndex[j] = 0;
                        }
                    }
                }

                // Only valid channels are written and advance their write index. This counter is
                // shared with the handler thread, which takes from it, so both change it
                // atomically.
                Interlocked.Add(ref availableNewDataLength, myNewDataLength);
            }
        }



        /// <summary>
        /// Runs on its own thread for the life of the form. It converts pending samples, runs the
        /// trigger search and serves repaint requests flagged by Chart2D_Paint, polling every 10 ms
        /// when idle.
        /// </summary>
        private void newDataHanlder()
        {
            while (true)
            {
                // Nothing is converted until at least one packet's worth of samples is pending, so
                // the screen updates in packet-sized batches.
                if (availableNewDataLength >= numOfDataPerPacket)
                {
                    newDataReady = false;

                    // In normal mode a sweep starts only at a trigger edge. Consecutive samples
                    // v_start and v_end of the trigger channel are scanned through the ring buffer
                    // until they straddle threshHoldSetting in the chosen direction. Rising
                    // matches v_start <= threshold <= v_end, and falling the reverse.
                    if ((!autoTriggerMode) && (newFrameStart))
                    {
                        // The search resumes where conversion last stopped, just after the
                        // previous sweep.
                        int v_start = conversionDataBufferIndex[normalModeTriggerChannel];
                        int v_end = v_start + 1;
                        if (v_end >= sizeofDataBuffer)
                            v_end = v_end - sizeofDataBuffer;

                        // This loop also ends if Auto is chosen meanwhile. Repaint requests are
                        // not served until it ends, because the graphic_repaint check sits below
                        // it.
                        while ((newFrameStart) && (!autoTriggerMode))
                        {
                            if (((risingEdgeTriggerMode) && (dataBuffer[normalModeTriggerChannel][v_start] <= threshHoldSetting) &&
                                (dataBuffer[normalModeTriggerChannel][v_end] >= threshHoldSetting)) ||
                                ((!risingEdgeTriggerMode) && (dataBuffer[normalModeTriggerChannel][v_start] >= threshHoldSetting) &&
                                (dataBuffer[normalModeTriggerChannel][v_end] <= threshHoldSetting)))
                            {
                                newFrameStart = false;

                                for (int j = 0; j < numOfCh; j++)
                                {
                                    // All channels restart from the same ring index so their
                                    // traces stay time-aligned with the trigger channel, and the
                                    // sweep restarts at column 0.
                                    conversionDataBufferIndex[j] = v_start;
                                    pointFillIndex[j] = 0;
                                }
                                // availableNewDataLength is start from conversionDataBufferIndex to dataBufferFillIndex
                                availableNewDataLength = dataBufferFillIndex[normalModeTriggerChannel] - v_start;

                                // This is the ring distance when the write index has wrapped. With
                                // sizeofDataBuffer 25000, v_start 24990 and fill index 10, the
                                // difference is negative, so the count becomes 25000 - 24990 + 10
                                // = 20.
                                if (availableNewDataLength < 0)
                                    availableNewDataLength = sizeofDataBuffer - v_start + 
                                        dataBufferFillIndex[normalModeTriggerChannel];

                                addNewDataSegmentToChart();
                            }
                            else
                            {
                                // While searching, the pending count is zeroed. After a trigger it
                                // is recomputed from the indices.
                                availableNewDataLength = 0;
                                v_start = v_start + 1;
                                v_end = v_end + 1;
                                if (v_start >= sizeofDataBuffer)
                                    v_start = v_start - sizeofDataBuffer;
                                if (v_end >= sizeofDataBuffer)
                                    v_end = v_end - sizeofDataBuffer;

                                // Blocks until the writer has moved past v_end, so the scan never
                                // compares a sample that has not arrived, or until Auto is chosen.
                                // feedNewData writes nothing while stopDisplay is set, or for a
                                // channel reported invalid, so then this waits for RUN or Auto.
                                while (v_end == dataBufferFillIndex[normalModeTriggerChannel] && !autoTriggerMode)
                                {
                                    Thread.Sleep(10);
                                }
                            }
                        }
                    }

                    else
                    {
                        addNewDataSegmentToChart();
                    }

                }

                else
                {
                    Thread.Sleep(10);
                }

                // Axes and traces are redrawn on the window thread, which owns the labels that
                // DrawFixedPortionChart moves and runs the button handlers that also draw.
                if (graphic_repaint && IsHandleCreated)
                {
                    Invoke((MethodInvoker)delegate
                    {
                    System.Drawing.Graphics grfx = this.CreateGraphics();
                    System.Threading.Monitor.Enter(grfx);
                    DrawFixedPortionChart(grfx);
                    drawChartCurve(grfx);
                    System.Threading.Monitor.Exit(grfx);
                    grfx.Dispose();
                    graphic_repaint = false;
                    });
                }
            }
        }

        private void addNewDataSegmentToChart()
        {
            Boolean newframestart = false;
            int conversionStep;

            try
            {
                // Decimation mode consumes dataXDecimationStep samples per pixel column and keeps
                // the remainder for the next call: 105 samples at step 2 give 52 columns and leave
                // 1. Extend mode turns each sample into dataXExtendStep columns and consumes
                // everything: 20 samples at step 5 give 100 columns.
                if (!dataXDisplayExtend)
                {
                    conversionStep =
                        (int)Math.Round(Math.Floor((double)availableNewDataLength / (double)dataXDecimationStep));
                    Interlocked.Add(ref availableNewDataLength, -conversionStep * dataXDecimationStep);

                }
                else
                {
                    conversionStep =
                        (int)Math.Round(Math.Floor((double)availableNewDataLength * (double)dataXExtendStep));
                    Interlocked.Add(ref availableNewDataLength, -conversionStep / dataXExtendStep);
                }

                Point[][] tempDisplayPoints = new Point[numOfCh][];
                Point[][] displayPoints_curr = new Point[numOfCh][];
                double yConversionfactor;
                for (int j = 0; j < numOfCh; j++)
                {
                    yConversionfactor = yAxisLength / (dataYMax[j] - dataYMin[j]);
                    if (conversionStep > 0)
                    {
                        // This is a snapshot of the trace already on screen, from two columns
                        // behind the write position to ten columns past the new segment, clamped
                        // to the plot's columns. Drawing it with clearPen erases the old sweep
                        // where the new segment lands and a few columns ahead, which leaves a
                        // small gap in front of the moving trace. Clamping repeats the edge point,
                        // giving zero-length segments there.
                        tempDisplayPoints[j] = new Point[conversionStep + 2 + 10];
                        for (int i = 0; i < conversionStep + 2 + 10; i++)
                        {
                            int g = pointFillIndex[j] - 2 + i;
                            if (g >= xAxisLength)
                                g = xAxisLength - 1;
                            if (g < 0)
                                g = 0;
                            tempDisplayPoints[j][i].X = displayPoints[j][g].X;
                            tempDisplayPoints[j][i].Y = displayPoints[j][g].Y;
                        }
                        // The new polyline starts with the two points already drawn before
                        // pointFillIndex, so it joins the previous segment without a break. In the
                        // first two columns of a sweep there are no such points, and the segment
                        // starts fresh.
                        int startOfStoreStep = 2;
                        if (pointFillIndex[j] < startOfStoreStep)
                        {
                            startOfStoreStep = 0;
                            displayPoints_curr[j] = new Point[conversionStep];
                        }
                        else
                        {
                            displayPoints_curr[j] = new Point[conversionStep + 2];
                            for (int i = 0; i < startOfStoreStep; i++)
                            {
                                int g = pointFillIndex[j] - startOfStoreStep + i;
                                displayPoints_curr[j][i].X = displayPoints[j][g].X;
                                displayPoints_curr[j][i].Y = displayPoints[j][g].Y;
                            }
                        }

                        for (int i = 0; i < conversionStep; i++)
                        {
                            dataPoints[j][pointFillIndex[j]] = dataBuffer[j][conversionDataBufferIndex[j]];
                            if (!dataXDisplayExtend)
                            {
                                conversionDataBufferIndex[j] += dataXDecimationStep;
                            }
                            else
                            {
                                // In extend mode the read index moves one sample every
                                // dataXExtendStep columns, so with step 5, columns 0-4 show one
                                // sample and columns 5-9 the next.
                                if ((i + 1) % dataXExtendStep == 0)
                                    conversionDataBufferIndex[j] += 1;
                            }



                            while (conversionDataBufferIndex[j] >= sizeofDataBuffer)
                                conversionDataBufferIndex[j] -= sizeofDataBuffer;

                            // Height in pixels above the origin. Values outside dataYMin..dataYMax
                            // are pinned to the top or bottom edge. With yAxisLength 211 and a
                            // range of -1000..1000, a value of 500 lands 158 pixels above the
                            // origin.
                            int yPoint = (int)(yConversionfactor * (dataPoints[j][pointFillIndex[j]] - dataYMin[j]));
                            displayPoints[j][pointFillIndex[j]].Y = origin.Y - yPoint;
                            if (yPoint > yAxisLength)
                                displayPoints[j][pointFillIndex[j]].Y = origin.Y - yAxisLength;
                            if (yPoint < 0)
                                displayPoints[j][pointFillIndex[j]].Y = origin.Y;

                            displayPoints_curr[j][i + startOfStoreStep].X = displayPoints[j][pointFillIndex[j]].X;
                            displayPoints_curr[j][i + startOfStoreStep].Y = displayPoints[j][pointFillIndex[j]].Y;

                            // In normal mode a sweep ends at the last column. The rest of this
                            // batch is dropped for this channel, and newFrameStart makes the
                            // handler thread wait for the next trigger. The partly filled
                            // displayPoints_curr is never drawn, because newframestart forces the
                            // full redraw below.
                            if ((!autoTriggerMode) && (pointFillIndex[j] >= xAxisLength - 1))
                            {
                                newFrameStart = true;
                                pointFillIndex[j] = 0;
                                newframestart = true;
                                break;
                            }


                            pointFillIndex[j]++;
                            // In auto mode the sweep wraps to column 0 and keeps scrolling, and
                            // the wrap forces a full redraw.
                            if (pointFillIndex[j] >= xAxisLength)
                            {
                                pointFillIndex[j] -= xAxisLength;
                                newframestart = true;
                            }

                        }
                    }
                }
                Graphics grfx = this.CreateGraphics();
                System.Threading.Monitor.Enter(grfx);
                // On a new sweep the whole plot area is cleared and every enabled, valid trace is
                // redrawn. Otherwise only the stale pixels are erased and the new segment is
                // drawn.
                if (newframestart)
                {
                    grfx.FillRectangle(clearBrush, clearRectangle);
                    for (int k = 0; k < numOfCh; k++)
                    {
                        if (channelEnable[k] && ch_valid[k])
                        {
                            grfx.DrawLines(dataPen[k], displayPoints[k]);
                        }
                    }
                }
                else
                {
                    for (int k = 0; k < numOfCh; k++)
                    {
                        // conversionStep must be tested first, because tempDisplayPoints and
                        // displayPoints_curr stay null when no columns were produced. DrawLines
                        // needs at least two points.
                        if ((conversionStep > 0) && (channelEnable[k]) && (ch_valid[k]) && (tempDisplayPoints[k].Length > 1))
                        {
                            grfx.DrawLines(clearPen, tempDisplayPoints[k]);
                        }
                    }

                    for (int k = 0; k < numOfCh; k++)
                    {
                        if ((conversionStep > 0) && (channelEnable[k]) && (ch_valid[k]) && (displayPoints_curr[k].Length > 1))
                        {
                            grfx.DrawLines(dataPen[k], displayPoints_curr[k]);
                        }
                    }
                }
                System.Threading.Monitor.Exit(grfx);
                grfx.Dispose();
            }
            catch { }
        }

        private void drawChartCurve(System.Drawing.Graphics grfx)
        {
            grfx.FillRectangle(clearBrush, clearRectangle);
            for (int k = 0; k < numOfCh; k++)
            {
                if (channelEnable[k] && ch_valid[k])
                {
                    grfx.DrawLines(dataPen[k], displayPoints[k]);
                }
            }
        }

        #endregion

        private void threshHoldTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    threshHoldSetting = Convert.ToDouble(threshHoldTextBox.Text);
                    double MoveThreadholdLine = 2;
                    threshHoldSetting = threshHoldSetting - MoveThreadholdLine * (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]) /
                        yAxisLength;
                    if (threshHoldSetting < dataYMin[normalModeTriggerChannel])
                        threshHoldSetting = dataYMin[normalModeTriggerChannel];

                    threshHoldTextBox.Text = threshHoldSetting.ToString("G4");
                    threshHoldPoints[0].Y = (int)(origin.Y+1 - 1 - (threshHoldSetting - dataYMin[normalModeTriggerChannel]) * yAxisLength /
                        (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]));
                    threshHoldPoints[1].Y = (int)(origin.Y + 1 + 1 - (threshHoldSetting - dataYMin[normalModeTriggerChannel]) * yAxisLength /
                        (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]));
                    for (int i = 0; i < 2; i++)
                    {
                        if (threshHoldPoints[i].Y > origin.Y + 1) threshHoldPoints[i].Y = origin.Y + 1;
                        if (threshHoldPoints[i].Y < origin.Y - yAxisLength) threshHoldPoints[i].Y = origin.Y - yAxisLength;

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid input value --- " + ex.Message,
                        "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Falling has no handler of its own. This also fires when choosing Falling unchecks
        /// Rising.
        /// </summary>
        private void risingEdgeradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (risingEdgeradioButton.Checked)
                risingEdgeTriggerMode = true;
            else
                risingEdgeTriggerMode = false;
        }

        /// <summary>
        /// Normal has no handler of its own. This also fires when choosing Normal unchecks Auto.
        /// </summary>
        private void autoModeradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (autoModeradioButton.Checked)
                autoTriggerMode = true;
            else
                autoTriggerMode = false;
        }

        private void setScalebutton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < numOfCh; i++)
            {
                try
                {
                    dataYMax[i] = Convert.ToDouble(channelMaxTextBoxs[i].Text);
                    dataYMin[i] = Convert.ToDouble(channelMinTextBoxs[i].Text);


                    // The span and labels are recomputed inside the per-channel loop. A channel
                    // whose min or max fails to parse shows its own message box and skips that
                    // pass.
                    double temp = Convert.ToDouble(spantextBox.Text);
                    minTimeSpan = 50.0 / samplingFrequency;
                    if (temp < minTimeSpan)
                        temp = minTimeSpan;
                    double temp_conversion_factor = temp * samplingFrequency / (double)xAxisLength;
                    if (temp_conversion_factor >= 1.0)
                    {
                        // Here the factor is truncated rather than rounded: 1.8 gives step 1 and a
                        // span of 0.5 s at 1000 Hz.
                        dataXDecimationStep = (int)temp_conversion_factor;
                        dataXExtendStep = 1;
                        dataXDisplayExtend = false;
                    }
                    else
                    {
                        dataXDecimationStep = 1;
                        dataXExtendStep = (int)(1.0 / temp_conversion_factor);
                        dataXDisplayExtend = true;
                    }
                    xTimeSpan = (dataXDecimationStep * xAxisLength) / (samplingFrequency * dataXExtendStep);
                    spantextBox.Text = xTimeSpan.ToString("G4");

                    DrawLabelsOfChart();

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid input values --- " + ex.Message,
                        "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void autoScaleButton_Click(object sender, EventArgs e)
        {
            {
                double tempMin, tempMax;
                for (int i = 0; i < numOfCh; i++)
                {
                    tempMin = 100000.0;
                    tempMax = -100000.0;
                    // The scan covers the stored value of every column, including columns not yet
                    // filled since start, which hold 0.0.
                    for (int j = 0; j < xAxisLength; j++)
                    {
                        if (dataPoints[i][j] > tempMax) tempMax = dataPoints[i][j];
                        if (dataPoints[i][j] < tempMin) tempMin = dataPoints[i][j];
                    }
                    // Adds a 10% margin on each side, so 0..100 becomes -10..110. A constant trace
                    // keeps the current span, centred on its value (2.4 is twice 1.2, so the span
                    // with its margins is the old one).
                    if (tempMax == tempMin) { tempMax += (dataYMax[i] - dataYMin[i]) / 2.4; tempMin -= (dataYMax[i] - dataYMin[i]) / 2.4; }
                    dataYMin[i] = tempMin - (tempMax - tempMin) * 0.1;
                    dataYMax[i] = tempMax + (tempMax - tempMin) * 0.1;
                    channelMaxTextBoxs[i].Text = dataYMax[i].ToString("G4");
                    channelMinTextBoxs[i].Text = dataYMin[i].ToString("G4");

                }
            }

            DrawLabelsOfChart();
        }

        private void stoprunButton_Click(object sender, EventArgs e)
        {
            // On STOP the cursor handler is attached. On RUN it is detached and the last cursor
            // cross is erased. Removing a new delegate instance works because delegates compare by
            // target and method.
            if (!stopDisplay)
            {
                stopDisplay = true;
                stoprunButton.Text = "RUN";
                Thread.Sleep(50);
                this.MouseDown += new System.Windows.Forms.MouseEventHandler(Chart2D_MouseDown);

            }
            else
            {
                this.MouseDown -= new System.Windows.Forms.MouseEventHandler(Chart2D_MouseDown);
                Graphics cursorGrfx = this.CreateGraphics();
                cursorGrfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y + 6, cursorPoint.X + 6, cursorPoint.Y - 6);
                cursorGrfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y - 6, cursorPoint.X + 6, cursorPoint.Y + 6);
                cursorGrfx.Dispose();
                stoprunButton.Text = "STOP";
                stopDisplay = false;
            }

        }

        /// <summary>
        /// Fires for both the unchecked and the newly checked button, and the scan picks the
        /// checked one.
        /// </summary>
        private void triggerSourceRadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < numOfCh; i++)
            {
                if (triggerSourceRadioButtons[i].Checked)
                    normalModeTriggerChannel = i;
            }
        }

        private void channelDisplayRadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < numOfCh; i++)
            {
                if (channelDisplayRadioButtons[i].Checked)
                    displayChannelNum = i;
            }
            DrawLabelsOfChart();
        }

        private void channelEnableCheckBoxs_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < numOfCh; i++)
                channelEnable[i] = channelEnableCheckBoxs[i].Checked;
            DrawLabelsOfChart();
        }

        private void channelAutoScaleButtons_Click(object sender, EventArgs e)
        {

            for (int k = 0; k < numOfCh; k++)
            {
                // The clicked row is found from the Name suffix set in the constructor.
                if (((Button)sender).Name == "channelAutoScaleButtons_" + k.ToString())
                {
                    double tempMin, tempMax;
                    tempMin = 100000.0;
                    tempMax = -100000.0;
                    for (int j = 0; j < xAxisLength; j++)
                    {
                        if (dataPoints[k][j] > tempMax) tempMax = dataPoints[k][j];
                        if (dataPoints[k][j] < tempMin) tempMin = dataPoints[k][j];
                    }
                    if (tempMax == tempMin) { tempMax += (dataYMax[k] - dataYMin[k]) / 2.4; tempMin -= (dataYMax[k] - dataYMin[k]) / 2.4; }
                    dataYMin[k] = tempMin - (tempMax - tempMin) * 0.1;
                    dataYMax[k] = tempMax + (tempMax - tempMin) * 0.1;
                    channelMaxTextBoxs[k].Text = dataYMax[k].ToString("G4");
                    channelMinTextBoxs[k].Text = dataYMin[k].ToString("G4");
                }


            }

            DrawLabelsOfChart();
        }

        private void channelScaleIncreaseButtons_Click(object sender, EventArgs e)
        {
            for (int k = 0; k < numOfCh; k++)
            {
                // Halves the range around its centre: -1000..1000 becomes -500..500.
                double scale = 0.5;
                if (((Button)sender).Name == "channelScaleIncreaseButtons_" + k.ToString())
                {
                    double a = dataYMin[k];
                    double b = dataYMax[k];
                    dataYMax[k] = (a + b) / 2 + scale * (b - a) / 2;
                    dataYMin[k] = (a + b) / 2 - scale * (b - a) / 2;

                    channelMaxTextBoxs[k].Text = dataYMax[k].ToString("G4");
                    channelMinTextBoxs[k].Text = dataYMin[k].ToString("G4");

                }
            }
            DrawLabelsOfChart();
        }

        private void channelScaleDecreaseButtons_Click(object sender, EventArgs e)
        {
            for (int k = 0; k < numOfCh; k++)
            {
                // Doubles the range around its centre: -1000..1000 becomes -2000..2000.
                double scale = 2;
                if (((Button)sender).Name == "channelScaleDecreaseButtons_" + k.ToString())
                {
                    double a = dataYMin[k];
                    double b = dataYMax[k];
                    dataYMax[k] = (a + b) / 2 + scale * (b - a) / 2;
                    dataYMin[k] = (a + b) / 2 - scale * (b - a) / 2;

                    channelMaxTextBoxs[k].Text = dataYMax[k].ToString("G4");
                    channelMinTextBoxs[k].Text = dataYMin[k].ToString("G4");

                }
            }
            DrawLabelsOfChart();
        }

        private void channelOffsetUpButtons_Click(object sender, EventArgs e)
        {
            for (int k = 0; k < numOfCh; k++)
            {
                // Lowers both limits by four pixels' worth of range, which moves the trace up four
                // pixels. A range of 2000 over 211 pixels shifts by about 37.9.
                double offset = 4;
                if (((Button)sender).Name == "channelOffsetUpButtons_" + k.ToString())
                {
                    double a = dataYMin[k];
                    double b = dataYMax[k];
                    dataYMax[k] = dataYMax[k] - offset * (b - a) / yAxisLength;
                    dataYMin[k] = dataYMin[k] - offset * (b - a) / yAxisLength;
                    channelMaxTextBoxs[k].Text = dataYMax[k].ToString("G4");
                    channelMinTextBoxs[k].Text = dataYMin[k].ToString("G4");
                }
            }
            DrawLabelsOfChart();
        }

        private void channelOffsetDownButtons_Click(object sender, EventArgs e)
        {
            for (int k = 0; k < numOfCh; k++)
            {
                // Raises both limits by four pixels' worth of range, which moves the trace down
                // four pixels.
                double offset = 4;
                if (((Button)sender).Name == "channelOffsetDownButtons_" + k.ToString())
                {
                    double a = dataYMin[k];
                    double b = dataYMax[k];
                    dataYMax[k] = dataYMax[k] + offset * (b - a) / yAxisLength;
                    dataYMin[k] = dataYMin[k] + offset * (b - a) / yAxisLength;
                    channelMaxTextBoxs[k].Text = dataYMax[k].ToString("G4");
                    channelMinTextBoxs[k].Text = dataYMin[k].ToString("G4");
                }
            }
            DrawLabelsOfChart();
        }

        private void thresholdUpButton_Click(object sender, EventArgs e)
        {
            Graphics grfx = this.CreateGraphics();
            System.Threading.Monitor.Enter(grfx);
            try
            {
                grfx.DrawLines(clearPen, threshHoldPoints);
                double MoveThreadholdLine = 2;
                // One press moves the threshold by two pixels' worth of the trigger channel's
                // range and clamps it to dataYMin..dataYMax. The marker is erased at its old place
                // before its points change.
                threshHoldSetting = threshHoldSetting + MoveThreadholdLine * (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]) / 
                    yAxisLength;
                if (threshHoldSetting > dataYMax[normalModeTriggerChannel]) threshHoldSetting = dataYMax[normalModeTriggerChannel];
                if (threshHoldSetting < dataYMin[normalModeTriggerChannel]) threshHoldSetting = dataYMin[normalModeTriggerChannel];
                threshHoldTextBox.Text = threshHoldSetting.ToString("G4");
                // Marker row, kept between the top row and one row above the x axis.
                threshHoldPoints[0].Y = (int)(origin.Y - (threshHoldSetting - dataYMin[normalModeTriggerChannel]) * yAxisLength /
                    (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]));
                if (threshHoldPoints[0].Y > origin.Y - 1) threshHoldPoints[0].Y = origin.Y - 1;
                if (threshHoldPoints[0].Y < origin.Y - yAxisLength) threshHoldPoints[0].Y = origin.Y - yAxisLength;
                threshHoldPoints[1].Y = threshHoldPoints[0].Y;

                DrawFixedPortionChart(grfx);
                System.Threading.Monitor.Exit(grfx);
                grfx.Dispose();
            }
            catch { }
        }

        private void thresholDownButton_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Graphics grfx = this.CreateGraphics();
                System.Threading.Monitor.Enter(grfx);

                grfx.DrawLines(clearPen, threshHoldPoints);

                double MoveThreadholdLine = 2;
                threshHoldSetting = threshHoldSetting - MoveThreadholdLine * (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]) /
                    yAxisLength;
                if (threshHoldSetting > dataYMax[normalModeTriggerChannel]) threshHoldSetting = dataYMax[normalModeTriggerChannel];
                if (threshHoldSetting < dataYMin[normalModeTriggerChannel]) threshHoldSetting = dataYMin[normalModeTriggerChannel];
                threshHoldTextBox.Text = threshHoldSetting.ToString("G4");
                // Marker row, kept between the top row and one row above the x axis.
                threshHoldPoints[0].Y = (int)(origin.Y - (threshHoldSetting - dataYMin[normalModeTriggerChannel]) * yAxisLength /
                    (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]));
                if (threshHoldPoints[0].Y > origin.Y - 1) threshHoldPoints[0].Y = origin.Y - 1;
                if (threshHoldPoints[0].Y < origin.Y - yAxisLength) threshHoldPoints[0].Y = origin.Y - yAxisLength;
                threshHoldPoints[1].Y = threshHoldPoints[0].Y;

                DrawFixedPortionChart(grfx);
                System.Threading.Monitor.Exit(grfx);
                grfx.Dispose();
            }
            catch { }
        }

        private void Chart2D_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.X >= clearRectangle.Left) && (e.X <= clearRectangle.Right) &&
                    (e.Y >= clearRectangle.Top) && (e.Y <= clearRectangle.Bottom))
            {
                int pointID = (int)Math.Round((double)(e.X - origin.X));
                if (pointID >= xAxisLength)
                    pointID = xAxisLength - 1;
                if (pointID < 0)
                    pointID = 0;
                Graphics cursorGrfx = this.CreateGraphics();
                cursorGrfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y + 6, cursorPoint.X + 6, cursorPoint.Y - 6);
                cursorGrfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y - 6, cursorPoint.X + 6, cursorPoint.Y + 6);
                cursorPoint = new Point(displayPoints[displayChannelNum][pointID].X, displayPoints[displayChannelNum][pointID].Y);
                DrawFixedPortionChart(cursorGrfx);
                drawChartCurve(cursorGrfx);
                cursorGrfx.DrawLine(cursorPen, cursorPoint.X - 6, cursorPoint.Y + 6, cursorPoint.X + 6, cursorPoint.Y - 6);
                cursorGrfx.DrawLine(cursorPen, cursorPoint.X - 6, cursorPoint.Y - 6, cursorPoint.X + 6, cursorPoint.Y + 6);
                cursorXTextBox.Text = pointID.ToString("G6");
                cursorYTextBox.Text = dataPoints[displayChannelNum][pointID].ToString("G6");

                cursorGrfx.Dispose();
            }
        }

        /// <summary>
        /// Paint does no drawing itself. The handler thread redraws at its next check of
        /// graphic_repaint.
        /// </summary>
        private void Chart2D_Paint(object sender, PaintEventArgs e)
        {
            graphic_repaint = true;
        }

        private void Chart2D_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.X >= clearRectangle.Left) && (e.X <= clearRectangle.Right) &&
                    (e.Y >= clearRectangle.Top) && (e.Y <= clearRectangle.Bottom))
            {
                // clearRectangle's Right is 570, so a click on the right edge gives 500, which is
                // clamped to the last column, 499.
                int pointID = (int)Math.Round((double)(e.X - origin.X));
                if (pointID >= xAxisLength)
                    pointID = xAxisLength - 1;
                if (pointID < 0)
                    pointID = 0;
                Graphics cursorGrfx = this.CreateGraphics();
                // The old cross is erased with the background pen, which can cut through traces,
                // so the axes and curves are redrawn before the new cross.
                cursorGrfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y + 6, cursorPoint.X + 6, cursorPoint.Y - 6);
                cursorGrfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y - 6, cursorPoint.X + 6, cursorPoint.Y + 6);
                cursorPoint = new Point(displayPoints[displayChannelNum][pointID].X, displayPoints[displayChannelNum][pointID].Y);
                DrawFixedPortionChart(cursorGrfx);
                drawChartCurve(cursorGrfx);
                cursorGrfx.DrawLine(cursorPen, cursorPoint.X - 6, cursorPoint.Y + 6, cursorPoint.X + 6, cursorPoint.Y - 6);
                cursorGrfx.DrawLine(cursorPen, cursorPoint.X - 6, cursorPoint.Y - 6, cursorPoint.X + 6, cursorPoint.Y + 6);
                
                // Converts the column to time: column 250 of 500 with a 1 s span reads 0.5.
                cursorXTextBox.Text = ((pointID * xTimeSpan) / (xAxisLength)).ToString("G6");
                cursorYTextBox.Text = dataPoints[displayChannelNum][pointID].ToString("G6");

                cursorGrfx.Dispose();
            }
        }

        private void Chart2D_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the form. The handler thread and the buffers stay in place for
            // the next Show.
            e.Cancel = true;
            Hide();
            
        }

        private void timeSpanIncreaseButton_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Fewer samples per column shortens the span. Once at one sample per column it
                // switches to extend mode and adds columns per sample while the span stays at or
                // above minTimeSpan. At 1000 Hz the sequence is step 2 (1 s), then step 1 (0.5 s),
                // then extend 2 (0.25 s).
                if (!dataXDisplayExtend)
                {
                    if (dataXDecimationStep > 1)
                    {
                        dataXDecimationStep--;
                        dataXExtendStep = 1;
                    }
                    else
                        dataXDisplayExtend = true;
                }
                minTimeSpan = 50.0 / samplingFrequency;
                if (dataXDisplayExtend)
                {
                    if ((dataXDecimationStep * xAxisLength) / (samplingFrequency * (dataXExtendStep + 1)) >= minTimeSpan)
                        dataXExtendStep++;
                    dataXDecimationStep = 1;
                }
                xTimeSpan = (dataXDecimationStep * xAxisLength) / (samplingFrequency * dataXExtendStep);
                spantextBox.Text = xTimeSpan.ToString("G4");
                DrawLabelsOfChart();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid input values --- " + ex.Message,
                    "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        public void updateFrequency(double frequency)
        {
            // Only the next span calculation by SET, + or - uses the new frequency. The current
            // steps and xTimeSpan are kept.
            if (frequency != samplingFrequency)
            {
                samplingFrequency = frequency;
                graphic_repaint = true;
            }
        }

        private void timeSpanDecreaseButton_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Walks the same ladder the other way. From extend step 1 it goes straight to
                // decimation step 2, and decimation has no upper limit here.
                if (dataXDisplayExtend)
                {
                    if (dataXExtendStep > 1)
                    {
                        dataXExtendStep--;
                        dataXDecimationStep = 1;
                    }
                    else
                        dataXDisplayExtend = false;
                }
                if (!dataXDisplayExtend)
                {
                    dataXDecimationStep++;
                    dataXExtendStep = 1;

                }

                xTimeSpan = (dataXDecimationStep * xAxisLength) / (samplingFrequency * dataXExtendStep);
                spantextBox.Text = xTimeSpan.ToString("G4");
                DrawLabelsOfChart();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid input values --- " + ex.Message,
                    "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Security;
using System.Runtime;
using System.Management;
using System.Runtime.ExceptionServices;


namespace QUADATRA
{
	public partial class mainForm : System.Windows.Forms.Form
	{

           public void DrawLabelsOfChart()
        {

          
           
            // There are five fixed labels per axis, so numberOfXLabel and numberOfYLabel must be
            // 5. Example: a span of 0.2 s gives ticks every 0.05 s.
            xLabelDivision = xTimeSpan / (double)(numberOfXLabel - 1);
            x0label.Text = ((double)(0) * xLabelDivision).ToString("G4");
            x1label.Text = ((double)(1) * xLabelDivision).ToString("G4");
            x2label.Text = ((double)(2) * xLabelDivision).ToString("G4");
            x3label.Text = ((double)(3) * xLabelDivision).ToString("G4");
            x4label.Text = ((double)(4) * xLabelDivision).ToString("G4");
            x0label.Location = new Point(origin.X - 7 + 0 * chartPanel.Width / (numberOfXLabel - 1), origin.Y + 6);
            x1label.Location = new Point(origin.X - 7 + 1 * chartPanel.Width / (numberOfXLabel - 1), origin.Y + 6);
            x2label.Location = new Point(origin.X - 7 + 2 * chartPanel.Width / (numberOfXLabel - 1), origin.Y + 6);
            x3label.Location = new Point(origin.X - 7 + 3 * chartPanel.Width / (numberOfXLabel - 1), origin.Y + 6);
            x4label.Location = new Point(origin.X - 7 + 4 * chartPanel.Width / (numberOfXLabel - 1), origin.Y + 6);


            yLabelDivision = (dataYMax[displayChannelNum] - dataYMin[displayChannelNum]) / (double)(numberOfYLabel - 1);
            y0label.Text = (dataYMin[displayChannelNum] + (double)(0) * yLabelDivision).ToString("G4");
            y1label.Text = (dataYMin[displayChannelNum] + (double)(1) * yLabelDivision).ToString("G4");
            y2label.Text = (dataYMin[displayChannelNum] + (double)(2) * yLabelDivision).ToString("G4");
            y3label.Text = (dataYMin[displayChannelNum] + (double)(3) * yLabelDivision).ToString("G4");
            y4label.Text = (dataYMin[displayChannelNum] + (double)(4) * yLabelDivision).ToString("G4");
            // The y label spacing divides by numberOfXLabel, so it is only right while both label
            // counts are equal.
            y0label.Location = new Point(origin.X - 70, origin.Y - 10 - 0 * chartPanel.Height / (numberOfXLabel - 1));
            y1label.Location = new Point(origin.X - 70, origin.Y - 10 - 1 * chartPanel.Height / (numberOfXLabel - 1));
            y2label.Location = new Point(origin.X - 70, origin.Y - 10 - 2 * chartPanel.Height / (numberOfXLabel - 1));
            y3label.Location = new Point(origin.X - 70, origin.Y - 10 - 3 * chartPanel.Height / (numberOfXLabel - 1));
            y4label.Location = new Point(origin.X - 70, origin.Y - 10 - 4 * chartPanel.Height / (numberOfXLabel - 1));
            y0label.ForeColor = channelColor[displayChannelNum];
            y1label.ForeColor = channelColor[displayChannelNum];
            y2label.ForeColor = channelColor[displayChannelNum];
            y3label.ForeColor = channelColor[displayChannelNum];
            y4label.ForeColor = channelColor[displayChannelNum];
        }


        /// <summary>
        /// Copies myNewDataLength samples per valid channel into that channel's ring buffer and
        /// wraps the fill index at sizeofDataBuffer. Each newDatabuffer[ch] must hold at least
        /// myNewDataLength values, and _ch_valid must have numOfCh entries. While the display is
        /// stopped, samples are dropped and not counted. The handler thread takes from the same
        /// pending count, so both change it atomically.
        /// </summary>
        public void feedNewData(double[][] newDatabuffer,bool [] _ch_valid, int myNewDataLength)
        {
             if (!stopDisplay)
             {
              for (int ch = 0; ch < numOfCh;ch++ )
            {
                ch_valid[ch]= _ch_valid[ch];
                channelEnableCheckBoxs[ch].Enabled = ch_valid[ch];
                if (ch_valid[ch])
                    for (int i = 0; i < myNewDataLength; i++)
                {
                    dataBuffer[ch][dataBufferFillIndex[ch]] = newDatabuffer[ch][i];
                    dataBufferFillIndex[ch] = dataBufferFillIndex[ch] + 1;
                    if (dataBufferFillIndex[ch] >= sizeofDataBuffer)
                    { dataBufferFillIndex[ch] = 0; }
                }
            }

            Interlocked.Add(ref availableNewDataLength, myNewDataLength);
             }
        }



        private void newDataHanlder()
        {


            while (true)
            {
                // Nothing is drawn until at least one packet's worth of samples is pending; in
                // between, the loop sleeps 10 ms. This thread never exits, because the loop has no
                // break.
                if (availableNewDataLength >= numOfDataPerPacket)
                {
                    newDataReady = false;
                     if (!autoTriggerMode)
                {
                    if (newFrameStart)
                    {
                        int headPtr = conversionDataBufferIndex[normalModeTriggerChannel];
                        int tailPtr = headPtr + 1;
                        if (tailPtr >= sizeofDataBuffer)
                        { tailPtr = tailPtr - sizeofDataBuffer; }
  
                     while (newFrameStart && !autoTriggerMode)
                        {
                            // The trigger fires when the sample pair at headPtr and tailPtr
                            // crosses the threshold in the chosen direction: for a rising edge
                            // head at or below and tail at or above, for a falling edge the
                            // reverse. A sample exactly equal to the threshold counts as a
                            // crossing either way.
                            if ((risingEdgeTriggerMode && dataBuffer[normalModeTriggerChannel][headPtr] <= threshHoldSetting && dataBuffer[normalModeTriggerChannel][tailPtr] >= threshHoldSetting) ||
                                (!risingEdgeTriggerMode && dataBuffer[normalModeTriggerChannel][headPtr] >= threshHoldSetting && dataBuffer[normalModeTriggerChannel][tailPtr] <= threshHoldSetting))
                            {
                                newFrameStart=false;
                                for (int ch = 0; ch < numOfCh; ch++)
                                {
                                    // Every channel restarts from the same buffer position and
                                    // from the left edge of the plot, which keeps the channels
                                    // aligned in time on the trigger sample.
                                    conversionDataBufferIndex[ch] = headPtr;
                                    pointFillIndex[ch] = 0;
                                }
                                // Once a trigger is found, availableNewDataLength becomes the
                                // count of samples written after headPtr on the trigger channel,
                                // so the new frame draws only data from the crossing onward.
                                // Example with a buffer size of 1000, headPtr 950 and fill index
                                // 20: 20 - 950 is negative, so the count is 1000 - 950 + 20 = 70.
                                availableNewDataLength = dataBufferFillIndex[normalModeTriggerChannel] - headPtr;
                                if (availableNewDataLength < 0)
                                { availableNewDataLength = sizeofDataBuffer - headPtr + dataBufferFillIndex[normalModeTriggerChannel]; }
                                addNewDataSegmentToChart();
                            }
                            else
                            {
                                // Samples that are scanned and found not to cross the threshold
                                // are thrown away, so the count of pending samples is cleared for
                                // every step of the search.
                                availableNewDataLength = 0;

                                headPtr++;
                                tailPtr++;
                                if (headPtr >= sizeofDataBuffer)
                                { headPtr = headPtr - sizeofDataBuffer; }
                                if (tailPtr >= sizeofDataBuffer)
                                { tailPtr = tailPtr - sizeofDataBuffer; }
                                // This waits until the writer moves past tailPtr, so the trigger
                                // search never compares a sample that has not been written yet.
                                // The wait ends when feedNewData advances the fill index of the
                                // trigger channel or when Auto is chosen, so while the display is
                                // stopped, or the trigger channel is one the unit does not send,
                                // this thread waits here.
                                while (tailPtr == dataBufferFillIndex[normalModeTriggerChannel] && !autoTriggerMode)
                                { Thread.Sleep(10); }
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
                    addNewDataSegmentToChart();
                }
                }
                else { Thread.Sleep(10); }

                // A full redraw happens only after a Paint event sets this flag: first the fixed
                // frame on the tab page, then every curve. The flag is cleared while the panel
                // graphics is still held, so a Paint that arrives during the redraw and sets the
                // flag again is only lost if it happens before the clear.
                if (graphic_repaint)
                {
                    System.Drawing.Graphics tabpageGrfx = this.tabPage1.CreateGraphics();
                    System.Threading.Monitor.Enter(tabpageGrfx);
                  

                   
                        DrawFixedPortionChart(tabpageGrfx);
                    System.Threading.Monitor.Exit(tabpageGrfx);
                    System.Drawing.Graphics grfx = this.chartPanel.CreateGraphics();
                    System.Threading.Monitor.Enter(grfx);

                    drawChartCurve(grfx);
                      graphic_repaint = false;
                    System.Threading.Monitor.Exit(grfx);
                    grfx.Dispose();
                }
            }
        }
        /// <summary>
        /// Turns pending samples into screen points for each channel, then draws only the newly
        /// added segment, or repaints every curve once the plot has wrapped. Any exception is
        /// swallowed, so a failed step skips drawing that batch.
        /// </summary>
        private void addNewDataSegmentToChart()
        {
            int numOfNewPointDisplay;
            bool pointFillOverFlow=false;
            try
            {

                if (!dataXDisplayExtend)
                {
                    // In decimation mode each screen point uses dataXDecimationStep samples. The
                    // remainder is kept for the next call. Example: 1003 pending samples with a
                    // step of 10 give 100 points and leave 3 pending.
                    numOfNewPointDisplay = (int)Math.Round(Math.Floor((double)availableNewDataLength / (double)dataXDecimationStep));

                    Interlocked.Add(ref availableNewDataLength, -numOfNewPointDisplay * dataXDecimationStep);

                }
                else
                {
                    // In extend mode each sample covers dataXExtendStep points, so all pending
                    // samples are used up. Example: 30 samples with a step of 4 give 120 points.
                    numOfNewPointDisplay = (int)Math.Round(Math.Floor((double)availableNewDataLength * (double)dataXExtendStep));

                    Interlocked.Add(ref availableNewDataLength, -numOfNewPointDisplay / dataXExtendStep);
                }
              

                System.Drawing.Point[][] tempLine = new Point[numOfCh][];
                System.Drawing.Point[][] tempLine1 = new Point[numOfCh][];

                for (int ch = 0; ch < numOfCh; ch++)
                {
                    double yAxisDivider = (double)(yAxisLength) / (dataYMax[ch] - dataYMin[ch]);
                    if (numOfNewPointDisplay > 0)
                    {
                        // The erase path covers two points before the fill position and ten after
                        // it, so the old trace just ahead of the new points is blanked out as
                        // well. Indexes are clamped into [0, xAxisLength - 1].
                        tempLine[ch] = new Point[numOfNewPointDisplay + 2 + 10];

                        for (int i = 0; i < (numOfNewPointDisplay + 2 + 10); i++)
                        {
                            int tempIndex = pointFillIndex[ch] - 2 + i;
                            if (tempIndex >= xAxisLength)
                            { tempIndex = xAxisLength - 1; }
                            if (tempIndex < 0)
                            { tempIndex = 0; }
                            tempLine[ch][i].X = displayPoints[ch][tempIndex].X;
                            tempLine[ch][i].Y = displayPoints[ch][tempIndex].Y;
                        }

                        int oldPintNum = 2;
                        // The first two points of the new polyline are the last two already-drawn
                        // points, which joins the new segment to the old trace. At the left edge
                        // there is nothing to join to, so only the new points are used.
                        if (pointFillIndex[ch] < oldPintNum)
                        { oldPintNum = 0;
                            tempLine1[ch] = new Point[numOfNewPointDisplay];
                        }
                        else
                        {
                            tempLine1[ch] = new Point[numOfNewPointDisplay + 2];

                            for (int i = 0; i < oldPintNum; i++)
                            {
                                int tempIndex = pointFillIndex[ch] - oldPintNum + i;
                                tempLine1[ch][i].X = displayPoints[ch][tempIndex].X;
                                tempLine1[ch][i].Y = displayPoints[ch][tempIndex].Y;
                            }
                        }
                        for (int i = 0; i < numOfNewPointDisplay; i++)
                        {
                            dataPoints[ch][pointFillIndex[ch]] = dataBuffer[ch][conversionDataBufferIndex[ch]];
                            if (dataXDisplayExtend == false)
                            {
                                conversionDataBufferIndex[ch] = conversionDataBufferIndex[ch] + dataXDecimationStep;
                            }
                            else
                            {
                                // In extend mode the read position moves forward one sample only
                                // every dataXExtendStep points, so each sample is repeated across
                                // that many x pixels.
                                if ((i + 1) % dataXExtendStep == 0) { conversionDataBufferIndex[ch] = conversionDataBufferIndex[ch] + 1; }
                            }
                            
                            while(conversionDataBufferIndex[ch] >= sizeofDataBuffer){ conversionDataBufferIndex[ch] = conversionDataBufferIndex[ch] - sizeofDataBuffer; }

                            // Values are mapped so that dataYMin sits at the bottom of the panel.
                            // Values above dataYMax are pinned to the top edge (0), and values
                            // below dataYMin are pinned to the panel height.
                            int yIndex = (int)(yAxisDivider * (dataPoints[ch][pointFillIndex[ch]] - dataYMin[ch]));
                            displayPoints[ch][pointFillIndex[ch]].Y = this.chartPanel.Height - yIndex;
                            if (yIndex > yAxisLength)
                            { displayPoints[ch][pointFillIndex[ch]].Y = 0; }
                            if (yIndex < 0)
                            { displayPoints[ch][pointFillIndex[ch]].Y = this.chartPanel.Height; }

                            tempLine1[ch][i + oldPintNum].X = displayPoints[ch][pointFillIndex[ch]].X;
                            tempLine1[ch][i + oldPintNum].Y = displayPoints[ch][pointFillIndex[ch]].Y;

                            if (!autoTriggerMode)
                            {
                                // In triggered mode a frame ends at the last x pixel: the next
                                // trigger search is armed, and the remaining points of this batch
                                // are dropped. In auto mode the fill index simply wraps and keeps
                                // scrolling.
                                if (pointFillIndex[ch] >= (xAxisLength - 1))
                                {
                                    newFrameStart = true;
                                    pointFillIndex[ch] = 0;
                                    pointFillOverFlow = true;
                                    break;
                                }
                            }

                            pointFillIndex[ch] = pointFillIndex[ch] + 1;
                            if (pointFillIndex[ch] >= xAxisLength)
                            {
                                pointFillIndex[ch] = pointFillIndex[ch] - xAxisLength;
                                pointFillOverFlow = true;
                            }
                        }

                    }

                }

                Graphics grfx = this.chartPanel.CreateGraphics();
                System.Threading.Monitor.Enter(grfx);
                // After a wrap the new points overwrite the start of displayPoints, so the whole
                // panel is cleared and every curve is redrawn. Otherwise the old segment is erased
                // with the clear pen and only the new segment is drawn.
                if (pointFillOverFlow)
                {
                    grfx.FillRectangle(clearBrush, clearRectangle);

                        for (int nc = 0; nc < numOfCh; nc++)
                        {
                            if ((channelEnable[nc]) && (ch_valid[nc]))
                            {
                                grfx.DrawLines(dataPen[nc], displayPoints[nc]);
                            }

                        }
                }
                else
                {
                    for (int nc = 0; nc < numOfCh; nc++)
                    {
                        if ((numOfNewPointDisplay > 0) && (channelEnable[nc]) && (ch_valid[nc]) && (tempLine[nc].Length > 1))
                        {
                            grfx.DrawLines(clearPen, tempLine[nc]);
                        }
                    }

                    for (int nc = 0; nc < numOfCh; nc++)
                    {
                        if ((numOfNewPointDisplay > 0) && (channelEnable[nc]) && (ch_valid[nc]) && (tempLine1[nc].Length > 1))
                        {
                            grfx.DrawLines(dataPen[nc], tempLine1[nc]);
                        }
                    }




                }
                System.Threading.Monitor.Exit(grfx);
                grfx.Dispose();                    
                }
            catch
            {
            }

         }

        private void drawChartCurve(Graphics grfx)
        {
            grfx.FillRectangle(clearBrush, clearRectangle);
            for (int ch = 0; ch < numOfCh; ch++)
            {
                if ((channelEnable[ch])&&(ch_valid[ch]))
                {
                    grfx.DrawLines(dataPen[ch], displayPoints[ch]);
                }
              
            }
        }

        private void threshHoldTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Graphics grfx = this.tabPage1.CreateGraphics();
                grfx.DrawLines(tabPageclearPen, threshHoldPoints);
                try
                {

                    threshHoldSetting = Convert.ToDouble(threshHoldTextBox.Text);
                    double valueStep = 2.0;
                    // The typed value is lowered by two pixels' worth of the trigger channel's
                    // scale. It is then clamped to that channel's [dataYMin, dataYMax] and written
                    // back to the box.
                    threshHoldSetting = threshHoldSetting - valueStep * (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]) / (double)yAxisLength;
                    if (threshHoldSetting > dataYMax[normalModeTriggerChannel]) { threshHoldSetting = dataYMax[normalModeTriggerChannel]; }
                    if (threshHoldSetting < dataYMin[normalModeTriggerChannel]) { threshHoldSetting = dataYMin[normalModeTriggerChannel]; }
                    threshHoldTextBox.Text = threshHoldSetting.ToString("G4");
                    threshHoldPoints[0].Y = (int)(origin.Y - 1 - (threshHoldSetting - dataYMin[normalModeTriggerChannel]) * (double)yAxisLength / (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]));
                    threshHoldPoints[1].Y = threshHoldPoints[0].Y;
                    for (int ch = 0; ch < 2; ch++)
                    {
                        if (threshHoldPoints[ch].Y > origin.Y) { threshHoldPoints[ch].Y = origin.Y; }
                        if (threshHoldPoints[ch].Y < (origin.Y - yAxisLength)) { threshHoldPoints[ch].Y = origin.Y - yAxisLength; }
                    }
                    DrawFixedPortionChart(grfx);
                 }

                catch (Exception ie)
                {
                    MessageBox.Show("Invalid input value --- " + ie.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            
        }

        private void risingEdgeradioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (risingEdgeradioButton.Checked) { risingEdgeTriggerMode = true; }
            else
                risingEdgeTriggerMode = false;
        }

        private void autoModeradioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (autoModeradioButton.Checked)
            {
                autoTriggerMode = true;
            }
            else
            {
                autoTriggerMode = false;
            }
        }



        private void setScalebutton_Click(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                try
                {
                    dataYMax[ch] = Convert.ToDouble(channelMaxTextBoxs[ch].Text);
                    dataYMin[ch] = Convert.ToDouble(channelMinTextBoxs[ch].Text);
                    double timeSpan = Convert.ToDouble(spantextBox.Text);
                    // The span is floored so that at least 50 samples are on screen, which also
                    // bounds dataXDisplayStep from below.
                    minTimeSpan = 50.0 / samplingFrequency ;// minimum display duration is 50 points
                    if (timeSpan < minTimeSpan) { timeSpan = minTimeSpan; }
                    // This gives samples per x pixel. At 1 or more the code decimates by its
                    // integer part; below 1 it extends each sample over floor(1/step) pixels.
                    // Example: 0.1 s at 10 kHz over 500 px is 2 samples per pixel; 0.01 s is 0.2,
                    // so each sample is extended over 5 px.
                    double dataXDisplayStep = timeSpan * samplingFrequency / (double)xAxisLength;
                    if (dataXDisplayStep >= 1.0)
                    {
                        dataXDecimationStep = (int)dataXDisplayStep;
                        dataXExtendStep = 1;
                        dataXDisplayExtend = false;
                    }
                    else
                    {
                        dataXDecimationStep = 1;
                        dataXExtendStep = (int)(1.0 / dataXDisplayStep);
                        dataXDisplayExtend = true;
                    }
                    // The span shown is recomputed from the integer steps, so it can differ from
                    // what was typed. Example: a step of 2.6 truncates to 2, so 500 px at 10 kHz
                    // shows 0.1 s.
                    xTimeSpan = (dataXDecimationStep) * xAxisLength / (samplingFrequency *dataXExtendStep );
                    spantextBox.Text = xTimeSpan.ToString("G4");

                    DrawLabelsOfChart();
                }
                catch (Exception ie)
                {
                    MessageBox.Show("Invalid input values --- " + ie.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }


        private void autoScaleButton_Click(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                // These starting values assume the samples lie within ±100000; outside that range
                // the initial bound stays in effect. A padding of 10% of the range is then added
                // on each side. A flat trace keeps the current span, centred on its value (2.4 is
                // twice 1.2, so the span with its padding is the old one).
                double minValue = 100000;
                double maxValue = -100000;
                for (int i = 0; i < xAxisLength; i++)
                {
                    if (dataPoints[ch][i] > maxValue) { maxValue = dataPoints[ch][i]; }
                    if (dataPoints[ch][i] < minValue) { minValue = dataPoints[ch][i]; }
                }
                if (maxValue == minValue) { maxValue += (dataYMax[ch] - dataYMin[ch]) / 2.4; minValue -= (dataYMax[ch] - dataYMin[ch]) / 2.4; }
                dataYMin[ch] = minValue - (maxValue - minValue) * 0.1;
                dataYMax[ch] = maxValue + (maxValue - minValue) * 0.1;
                channelMaxTextBoxs[ch].Text = dataYMax[ch].ToString("G4");
                channelMinTextBoxs[ch].Text = dataYMin[ch].ToString("G4");
            }
            DrawLabelsOfChart();
        }

        private void stoprunButton_Click(object sender, System.EventArgs e)
        {
          if(!stopDisplay){  
                stopDisplay = true; 
                stoprunButton.Text = "RUN";
                Thread.Sleep(50);
            }
            else
            {
                Graphics grfx = this.chartPanel.CreateGraphics();
                grfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y + 6, cursorPoint.X + 6, cursorPoint.Y - 6);
                grfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y - 6, cursorPoint.X + 6, cursorPoint.Y + 6);
                grfx.Dispose();
                stoprunButton.Text = "STOP";
                stopDisplay = false;
             }
        }

        private void triggerSourceRadioButtons_CheckedChanged(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                if (triggerSourceRadioButtons[ch].Checked)
                {
                    normalModeTriggerChannel = ch;
                }
            }
        }

        private void channelDisplayRadioButtons_CheckedChanged(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                if (channelDisplayRadioButtons[ch].Checked)
                { displayChannelNum = ch; }
            }
            this.DrawLabelsOfChart();

        }




        private void channelEnableCheckBoxs_CheckedChanged(object sender, EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                channelEnable[ch] = this.channelEnableCheckBoxs[ch].Checked;
            }
            this.DrawLabelsOfChart();
        }

        private void channelAutoScaleButtons_Click(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                if (((System.Windows.Forms.Button)sender).Name == "channelAutoScaleButtons_" + ch.ToString())
                {
                    double minValue = 100000;
                    double maxValue = -100000;
                    for (int i = 0; i < xAxisLength; i++)
                    {
                        if (dataPoints[ch][i] > maxValue) { maxValue = dataPoints[ch][i]; }
                        if (dataPoints[ch][i] < minValue) { minValue = dataPoints[ch][i]; }
                    }
                    if (maxValue == minValue) { maxValue += (dataYMax[ch] - dataYMin[ch]) / 2.4; minValue -= (dataYMax[ch] - dataYMin[ch]) / 2.4; }
                    dataYMin[ch] = minValue - (maxValue - minValue) * 0.1;
                    dataYMax[ch] = maxValue + (maxValue - minValue) * 0.1;
                    channelMaxTextBoxs[ch].Text = dataYMax[ch].ToString("G4");
                    channelMinTextBoxs[ch].Text = dataYMin[ch].ToString("G4");
                }
            }
            DrawLabelsOfChart();
        }
        private void channelScaleIncreaseButtons_Click(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                double yStep = 0.5;
                if (((System.Windows.Forms.Button)sender).Name == "channelScaleIncreaseButtons_" + ch.ToString())
                {
                    double ymin = dataYMin[ch];
                    double ymax = dataYMax[ch];
                    // The range is scaled about its centre: yStep 0.5 halves the span (zoom in),
                    // and 2.0 doubles it.
                    dataYMax[ch] = (ymin + ymax) / 2.0 + yStep * (ymax - ymin) / 2.0;
                    dataYMin[ch] = (ymin + ymax) / 2.0 - yStep * (ymax - ymin) / 2.0;
                    channelMaxTextBoxs[ch].Text = dataYMax[ch].ToString("G4");
                    channelMinTextBoxs[ch].Text = dataYMin[ch].ToString("G4");
                }
            }
            DrawLabelsOfChart();
        }
        private void channelScaleDecreaseButtons_Click(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                double yStep = 2.0;
                if (((System.Windows.Forms.Button)sender).Name == "channelScaleDecreaseButtons_" + ch.ToString())
                {
                    double ymin = dataYMin[ch];
                    double ymax = dataYMax[ch];
                    dataYMax[ch] = (ymin + ymax) / 2.0 + yStep * (ymax - ymin) / 2.0;
                    dataYMin[ch] = (ymin + ymax) / 2.0 - yStep * (ymax - ymin) / 2.0;
                    channelMaxTextBoxs[ch].Text = dataYMax[ch].ToString("G4");
                    channelMinTextBoxs[ch].Text = dataYMin[ch].ToString("G4");
                }

            }
            DrawLabelsOfChart();
        }


        private void channelOffsetUpButtons_Click(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                double yStep = 4.0;
                if (((System.Windows.Forms.Button)sender).Name == "channelOffsetUpButtons_" + ch.ToString())
                {
                    double ymin = dataYMin[ch];
                    double ymax = dataYMax[ch];
                    // The offset moves the window by four pixels' worth of the current scale.
                    // Lowering both limits makes the trace rise on screen.
                    dataYMax[ch] = dataYMax[ch] - yStep * (ymax - ymin) / yAxisLength;
                    dataYMin[ch] = dataYMin[ch] - yStep * (ymax - ymin) / yAxisLength;
                    channelMaxTextBoxs[ch].Text = dataYMax[ch].ToString("G4");
                    channelMinTextBoxs[ch].Text = dataYMin[ch].ToString("G4");

                }
            }
            DrawLabelsOfChart();
        }



        private void channelOffsetDownButtons_Click(object sender, System.EventArgs e)
        {
            for (int ch = 0; ch < numOfCh; ch++)
            {
                double yStep = 4.0;
                if (((System.Windows.Forms.Button)sender).Name == "channelOffsetDownButtons_" + ch.ToString())
                {
                    double ymin = dataYMin[ch];
                    double ymax = dataYMax[ch];
                    dataYMax[ch] = dataYMax[ch] + yStep * (ymax - ymin) / yAxisLength;
                    dataYMin[ch] = dataYMin[ch] + yStep * (ymax - ymin) / yAxisLength;
                    channelMaxTextBoxs[ch].Text = dataYMax[ch].ToString("G4");
                    channelMinTextBoxs[ch].Text = dataYMin[ch].ToString("G4");
                }
            }
            DrawLabelsOfChart();
        }

        private void thresholDownButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
           
            trigger_down();
    
            // The first repeat comes after 500 ms; timer1_Tick then drops the interval to 25 ms
            // for quick stepping while the button is held. MouseUp stops it.
            timer1.Interval = 500;
            timer1.Enabled = true;
            timerEvent = TimerEevenType.TRIGGER_DOWN;
           
        }

        private void Chart2D_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {

                int index = e.X;
                if (index >= xAxisLength) { index = xAxisLength - 1; }
                if (index < 0) { index = 0; }
                Graphics grfx = this.chartPanel.CreateGraphics();

                grfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y + 6, cursorPoint.X + 6, cursorPoint.Y - 6);
                grfx.DrawLine(clearPen, cursorPoint.X - 6, cursorPoint.Y - 6, cursorPoint.X + 6, cursorPoint.Y + 6);
                // The cursor follows the stored screen point of the displayed channel at the
                // mouse's x position, clamped to the plot width. The last cross is erased with the
                // clear pen before the whole chart is redrawn.
                cursorPoint = new Point(displayPoints[displayChannelNum][index].X, displayPoints[displayChannelNum][index].Y);
                DrawFixedPortionChart(grfx);
                drawChartCurve(grfx);
                grfx.DrawLine(cursorPen, cursorPoint.X - 6, cursorPoint.Y + 6, cursorPoint.X + 6, cursorPoint.Y - 6);
                grfx.DrawLine(cursorPen, cursorPoint.X - 6, cursorPoint.Y - 6, cursorPoint.X + 6, cursorPoint.Y + 6);
                cursorXTextBox.Text = (xTimeSpan * (double)index / xAxisLength).ToString("G6");
                xTimeSpan = (dataXDecimationStep)* xAxisLength / (samplingFrequency * dataXExtendStep);
                cursorYTextBox.Text = dataPoints[displayChannelNum][index].ToString("G6");
                grfx.Dispose();
                // This sleep runs on the UI thread, which throttles mouse-move handling to about
                // ten redraws a second.
                Thread.Sleep(100);
            }
            catch
            {
            }
        }

        private void Chart2D_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            graphic_repaint = true;
        }

        private void Chart2D_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

         private void Chart2D_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the form, so it and its state survive and can be shown again.
            e.Cancel = true;
            this.Hide();
        }

        private void timeSpanIncreaseButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!dataXDisplayExtend)
                {
                    if (dataXDecimationStep > 1)
                    {
                        dataXDecimationStep--;
                        dataXExtendStep = 1;
                    }
                    else
                    {
                        dataXDisplayExtend = true;
                    }
                }
                minTimeSpan = 50.0 / samplingFrequency;// minimum display duration is 50 points

                if (dataXDisplayExtend)
                {
                    // The extend step is only increased if the span that results still shows at
                    // least 50 samples, which keeps the same floor as typed spans.
                    if (((dataXDecimationStep) * xAxisLength / (samplingFrequency * (dataXExtendStep + 1)))>= minTimeSpan)
                    {
                        dataXExtendStep++;
                    }
                    dataXDecimationStep = 1;
                
                }

                xTimeSpan = (dataXDecimationStep) * xAxisLength / (samplingFrequency * dataXExtendStep);
                spantextBox.Text = xTimeSpan.ToString("G4");


                DrawLabelsOfChart();
            }
            catch (Exception ie)
            {
                MessageBox.Show("Invalid input values --- " + ie.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }


        public void updateFrequency(double frequency)
        {

            if (frequency!=samplingFrequency)
            {
                samplingFrequency=frequency;
                graphic_repaint=true;
            }
        }

        private void timeSpanDecreaseButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dataXDisplayExtend)
                {
                    if (dataXExtendStep > 1)
                    {
                        dataXExtendStep--;
                        dataXDecimationStep = 1;
                    }
                    else
                    {
                        dataXDisplayExtend = false;
                    }
                }
                if (!dataXDisplayExtend)
                {
              
                    dataXDecimationStep++;
                    dataXExtendStep = 1;
            
                }
                xTimeSpan = (dataXDecimationStep) * xAxisLength / (samplingFrequency  *dataXExtendStep);
                spantextBox.Text = xTimeSpan.ToString("G4");

                DrawLabelsOfChart();
            }
            catch (Exception ie)
            {
                MessageBox.Show("Invalid input values --- " + ie.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

       

     

      

        private void thresholdUpButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
            trigger_up();

            timer1.Interval = 500;
            timer1.Enabled = true;
            timerEvent = TimerEevenType.TRIGGER_UP;
        }

      

      

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            switch (timerEvent)
            {
                case TimerEevenType.TRIGGER_UP:
                    timer1.Interval = 25;
                    trigger_up();
                    break;
                case TimerEevenType.TRIGGER_DOWN:
                    timer1.Interval = 25;
                    trigger_down();
                    break;

            }
        }

       

      private void trigger_down() 
        {
            try
            {
                Graphics grfx = this.tabPage1.CreateGraphics();
                System.Threading.Monitor.Enter(grfx);
                grfx.DrawLines(tabPageclearPen, threshHoldPoints);
              
                    double valueStep = 2.0;
               
                    threshHoldSetting = threshHoldSetting - valueStep * (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]) / (double)yAxisLength;

                    if (threshHoldSetting > dataYMax[normalModeTriggerChannel]) { threshHoldSetting = dataYMax[normalModeTriggerChannel]; }
                    if (threshHoldSetting < dataYMin[normalModeTriggerChannel]) { threshHoldSetting = dataYMin[normalModeTriggerChannel]; }

                    threshHoldTextBox.Text = threshHoldSetting.ToString("G4");
                    // The pixel row is clamped inside the plot, one pixel above the origin at the
                    // lowest, so the threshold line never sits on the axis.
                    threshHoldPoints[0].Y = (int)(origin.Y  - (threshHoldSetting - dataYMin[normalModeTriggerChannel]) * (double)yAxisLength / (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]));
                    if (threshHoldPoints[0].Y > (origin.Y - 1)) { threshHoldPoints[0].Y = origin.Y - 1; }
                    if (threshHoldPoints[0].Y < (origin.Y - yAxisLength)) { threshHoldPoints[0].Y = origin.Y - yAxisLength; }
                    threshHoldPoints[1].Y = threshHoldPoints[0].Y;
                    DrawFixedPortionChart(grfx);
                System.Threading.Monitor.Exit(grfx);
                    grfx.Dispose();
            }
            catch
            {
            }
        }

       private void trigger_up() 
        {
            Graphics grfx = this.tabPage1.CreateGraphics();
            System.Threading.Monitor.Enter(grfx);
            try
            {

                grfx.DrawLines(tabPageclearPen, threshHoldPoints);
            
                double valueStep = 2.0;
            
                threshHoldSetting = threshHoldSetting + valueStep * (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]) / (double)yAxisLength;

                if (threshHoldSetting > dataYMax[normalModeTriggerChannel]) { threshHoldSetting = dataYMax[normalModeTriggerChannel]; }
                if (threshHoldSetting < dataYMin[normalModeTriggerChannel]) { threshHoldSetting = dataYMin[normalModeTriggerChannel]; }

                threshHoldTextBox.Text = threshHoldSetting.ToString("G4");
                threshHoldPoints[0].Y = (int)(origin.Y  - (threshHoldSetting - dataYMin[normalModeTriggerChannel]) * (double)yAxisLength / (dataYMax[normalModeTriggerChannel] - dataYMin[normalModeTriggerChannel]));
                if (threshHoldPoints[0].Y > (origin.Y - 1)) { threshHoldPoints[0].Y = origin.Y - 1; }
                if (threshHoldPoints[0].Y < (origin.Y - yAxisLength)) { threshHoldPoints[0].Y = origin.Y - yAxisLength; }
                threshHoldPoints[1].Y = threshHoldPoints[0].Y;
                DrawFixedPortionChart(grfx);
               System.Threading.Monitor.Exit(grfx);
            grfx.Dispose();
        }
        catch
        {
            }
    }


        private void thresholdUpButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled = false;
            timerEvent = TimerEevenType.DO_NOTHING;
        }

      

        private void thresholDownButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled = false;
            timerEvent = TimerEevenType.DO_NOTHING;
        }

        private void triggerDisplayCB_CheckedChanged(object sender, EventArgs e)
        {
            if(triggerDisplayCB.Checked)
            {
                groupBoxSource.Visible=true;
                groupBox30.Visible=true;
                groupBox31.Visible=true;
                groupBox32.Visible=true;
            }
            else
            {
                groupBoxSource.Visible=false;
                groupBox30.Visible=false;
                groupBox31.Visible=false;
                groupBox32.Visible=false;
            
            }
        }

        private void timescaleTrackBar_Scroll(object sender, EventArgs e)
        {
            // The track bar picks spans of 0.001 × 3^n seconds. Example: position 4 gives 0.081 s
            // before the span is snapped to the integer steps.
            spantextBox.Text=(0.001*Math.Pow(3.0,timescaleTrackBar.Value)).ToString();
            for (int ch = 0; ch < numOfCh; ch++)
            {
                try
                {
                    double timeSpan = Convert.ToDouble(spantextBox.Text);
                    minTimeSpan = 50.0 / samplingFrequency;// minimum display duration is 50 points
                    if (timeSpan < minTimeSpan) { timeSpan = minTimeSpan; }
                    double dataXDisplayStep = timeSpan * samplingFrequency / (double)xAxisLength;
                    if (dataXDisplayStep >= 1.0)
                    {
                        dataXDecimationStep = (int)dataXDisplayStep;
                        dataXExtendStep = 1;
                        dataXDisplayExtend = false;
                    }
                    else
                    {
                        dataXDecimationStep = 1;
                        dataXExtendStep = (int)(1.0 / dataXDisplayStep);
                        dataXDisplayExtend = true;
                    }
                    xTimeSpan = (dataXDecimationStep) * xAxisLength / (samplingFrequency * dataXExtendStep);
                    spantextBox.Text = xTimeSpan.ToString("G4");

                    DrawLabelsOfChart();
                }
                catch (Exception ie)
                {
                    MessageBox.Show("Invalid input values --- " + ie.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }

        private void quickHelpMenueItem_Click(object sender, EventArgs e)
        {
            qkHelpForm.Show();
        }

        private void gpsMonitoringMI_Click(object sender, EventArgs e)
        {
        }

        private void gPSMoniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gpsMonitoringForm.ShowDialog();
        }

        }
    }

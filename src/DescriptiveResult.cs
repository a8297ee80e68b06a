/*
 * Holds the summary statistics of one data set as public fields, plus internal sorted values that
 * Percentile passes to Descriptive.percentile, so any percent can be asked for after the analysis
 * has filled them.
 */
using System;

namespace damanegar
{
    /// <summary>
    /// Resulting structure that holds the result of the descriptive analysis
    /// </summary>
    public class DescriptiveResult
    {

        internal double[] sortedData;
        public uint Count;
        public double Sum;
        public double Mean;
        public double GeometricMean;
        public double HarmonicMean;
        public double Min;
        public double Max;
        public double Range;
        public double Variance;
        public double StdDev;
        public double Skewness;
        public double Kurtosis;
        public double IQR;
        public double Median;
        public double FirstQuartile;
        public double ThirdQuartile;
        internal double SumOfError;
        internal double SumOfErrorSquare;

        /// <summary>
        /// sortedData must already be set; percent is handed on unchanged and the result is
        /// returned as is.
        /// </summary>
        public double Percentile(double percent)
        {
            return Descriptive.percentile(sortedData, percent);
        }
    }

}

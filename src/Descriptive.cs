/*
 * Computes summary statistics for an array of doubles in Analyze and puts every result on the
 * public Result object. Analyze makes three passes over the data: one for min, max, sum and the
 * log and reciprocal sums, one for deviations from the mean, and one for skewness. It then sorts a
 * copy and reads the quartiles and median through percentile. The input array is held by reference
 * and never reordered, and each Result field is reassigned on every call, so Analyze can be run
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace damanegar
{
    public class Descriptive
    {
        /// <summary>
        /// Analyze needs this non-null; the parameterless constructor leaves it null.
        /// </summary>
        private double[] data;
        private double[] sortedData;
        public DescriptiveResult Result = new DescriptiveResult();

        public Descriptive()
        {

        }

        public Descriptive(double[] dataVariable)
        {
            this.data = dataVariable;
        }

        public void Analyze()
        {
            // Sum must start at 0 because the loop adds to it; otherwise a second call would add
            // onto the first total.
            Result.Count = 0;
            Result.Min = Result.Max = Result.Range = Result.Mean = Result.Sum = Result.StdDev = Result.Variance = 0;
            double logSum = 0;
            double reciprocalSum = 0; 
            double sumOfError, sumOfErrorSquare, n;
            // At count 0, Min and Max start from the first reading, so no starting sentinel value
            // is needed.
            for (int count = 0; count < data.Length; count++)
            {
                if (count == 0)
                {
                    Result.Min = data[count];
                    Result.Max = data[count];
                    Result.Mean = data[count];
                    Result.Range = 0;
                }
                else
                {
                    if (data[count] < Result.Min)
                    {
                        Result.Min = data[count];
                    }
                    if (data[count] > Result.Max)
                    {
                        Result.Max = data[count];
                    }
                }
                
                Result.Sum += data[count];

                // The sum of logarithms (the product would overflow) and the reciprocal sum feed
                // the geometric and harmonic means. Both assume readings above zero.
                logSum += Math.Log(data[count]);
                // A zero reading makes the log sum −infinity and the reciprocal sum +infinity, so
                // both means come out 0. A negative reading makes the log NaN.
                reciprocalSum += 1 / data[count];
            }
            Result.Count = (uint)data.Length;
            n = Result.Count;
            // Replaces the first-reading value set in the loop. With no readings this is 0/0,
            // which is NaN, and the later percentile lookups index an empty array.
            Result.Mean = Result.Sum / n;

            // Geometric mean is the n-th root of the product, the exponential of the mean
            // logarithm. For example, readings 2 and 8 give a product of 16, and sqrt(16) = 4.
            Result.GeometricMean = Math.Exp(logSum / n);
            // n / Σ(1/x): readings 2 and 8 give 2 / (0.5 + 0.125) = 3.2.
            Result.HarmonicMean = 1 / (reciprocalSum / n);

            Result.Range = Result.Max - Result.Min;

            sumOfError = 0;

            sumOfErrorSquare = 0;


            double m3 = 0;
            double m4 = 0;
            // Runs after Mean is final and accumulates the absolute, squared, cubed and
            // fourth-power deviations.
            for (int count = 0; count < data.Length; count++)
            {
                var difference = data[count] - Result.Mean;
                var diffSquare = difference * difference;
                var diffCube = diffSquare * difference;
                var diffQuad = diffCube * difference;
                sumOfError += Math.Abs(difference);
                sumOfErrorSquare += diffSquare; 
                m3 += diffCube;
                m4 += diffQuad;
            }
            Result.SumOfError = sumOfError;
            Result.SumOfErrorSquare = sumOfErrorSquare;

            //var=sigma((X-global_mean)^2)/(count-1)
            Result.Variance = sumOfErrorSquare / (Result.Count - 1d);


            //stdDev=sqrt(var)
            Result.StdDev = Math.Sqrt(Result.Variance);

            //Skewness Definition
            double s3 = 0;
            for (int count = 0; count < data.Length; count++)
            {
                // With one reading, the variance is 0/0 = NaN, so StdDev and every standardised
                // moment are NaN as well.
                s3 += Math.Pow((data[count] - Result.Mean) / Result.StdDev, 3);
            }
            //skewness computation
            Result.Skewness = (n / (n - 1) / (n - 2)) * s3;


            // This squares the sum of squares SS, not the variance. Since Σz⁴ = m4·(n−1)²/SS², the
            // missing (n−1) factors are folded into the (n+1)n(n−1) numerator. With fewer than
            // four readings the (n−2)(n−3) divisor reaches 0, and double division gives infinity
            // or NaN instead of throwing.
            double variance_2 = Math.Pow(sumOfErrorSquare, 2);


            //kurtosis computation
            Result.Kurtosis = (((n + 1) * n * (n - 1)) / ((n - 2) * (n - 3))) * (m4 / variance_2) - (3 * Math.Pow(n - 1, 2) / ((n - 2) * (n - 3)));

            sortedData = new double[data.Length];
            data.CopyTo(sortedData, 0);
            Array.Sort(sortedData);

            // Result gets its own sorted copy, so a caller changing it does not affect the array
            // used for the lookups below.
            Result.sortedData = new double[data.Length];
            sortedData.CopyTo(Result.sortedData, 0);

            Result.FirstQuartile = percentile(sortedData, 25);
            Result.ThirdQuartile = percentile(sortedData, 75);
            Result.Median = percentile(sortedData, 50);
            // Equals ThirdQuartile minus FirstQuartile, recomputed from the sorted array.
            Result.IQR = percentile(sortedData, 75) - percentile(sortedData, 25);
                    

        }
        /// <summary>
        /// Linear interpolation on the 1-based rank h = p/100 × (length − 1) + 1, between the
        /// values at ranks floor(h) and floor(h) + 1. For example, four values with p = 50 give h =
        /// 2.5, halfway between the 2nd and 3rd values. The input must be sorted ascending and
        /// non-empty.
        /// </summary>
        internal static double percentile(double[] sortedData, double p)
        {
            // A p of 100 or more, or a single value, returns the largest value directly, because
            // the upper neighbour would fall past the end of the array.
            if (p >= 100.0d || sortedData.Length == 1) return sortedData[sortedData.Length - 1];

            double nearest = (sortedData.Length + 1) * p / 100.0d;
            double lower = 0;
            double upper = 0;
            double newindex = (p / 100) * (sortedData.Length - 1) + 1;
            // nearest drops below 1 only for small p. There floor(h) is 1, so this branch picks
            // the same first two values the other branch would.
            if (nearest >= 1)
            {
                lower = sortedData[(int)Math.Floor(newindex) - 1];
                upper = sortedData[(int)Math.Floor(newindex)];
            }
            else
            {
                lower = sortedData[0];
                upper = sortedData[1];
            }
            // Equal neighbours are returned at once, without interpolating.
            if (lower == upper) return lower;
            double newrankDifference = newindex - Math.Floor(newindex);
            return lower + (newrankDifference * (upper - lower));
        }
    }
}

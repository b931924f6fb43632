/*
 * Static helpers turn sample lists into report values. They find the sample nearest a percentage
 * of a duration or the last sample within a time, express a sample's time as a percentage, and
 * round or convert values. Sample Time is treated as milliseconds and compared with
 * TimeSpan.TotalMilliseconds. Display results come back as strings, with an empty string when the
 * wanted point lies past a limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorkelViewer.Plotting;
using TorkelViewer.Document;
using MoreLinq;
using System.Globalization;

namespace TorkelViewer.Report
{
    class Calculator
    {
        public static string GetAccurateValueFromPercentage(List<TorkelSample> samples, TimeSpan nominalDuration, int percentage)
        {
            // Milliseconds per percent are truncated before multiplying: 10,050 ms at 50% gives
            // 100*50 = 5000, not 5025.
            var timeOfInterest = (int)(nominalDuration.TotalMilliseconds / 100) * percentage;
            // MinBy yields every sample tied for the smallest distance, and First takes the first
            // of them in list order. An empty list makes First throw.
            var valueOfInterest = samples.MinBy(sample => Math.Abs(timeOfInterest - sample.Time)).First();
            // When the nearest sample lies past the nominal duration, the result is an empty
            // string instead of its value.
            return nominalDuration.TotalMilliseconds < valueOfInterest.Time ? string.Empty : Convert.ToString(valueOfInterest.Value, CultureInfo.CurrentCulture);
        }

        public static TorkelSample GetLastMeasurement(List<TorkelSample> samples, TimeSpan endTime)
        {
            // Returned unchanged when no sample falls between zero and endTime.
            TorkelSample lastSample = new TorkelSample(0, 0);        

            for (int i = 0; i < samples.Count; i++) {
                var time = TimeSpan.FromMilliseconds(samples[i].Time);
                // Negative times are skipped. The loop stops at the first sample past endTime, so
                // later samples are never examined.
                if (time >= TimeSpan.FromSeconds(0) && time <= endTime) {
                    lastSample = samples[i];
                } else if (time >= endTime) {
                    break;
                }
            }
            return lastSample;
        }

        public static double GetPercentageFromValue(TorkelSample torkelSample, TimeSpan anchorTime)
        {
            // Example: a sample at 1,800,000 ms with a 3,600,000 ms anchor gives 50.
            return 100 * (torkelSample.Time / anchorTime.TotalMilliseconds);
        }

        public static string Round3(double value)
        {
            return String.Format(CultureInfo.CurrentCulture, "{0:0.000}", value);
        }

        public static string Round2(double value)
        {
            return String.Format(CultureInfo.CurrentCulture, "{0:0.00}", value);
        }

        public static string GetValueFromPercentage(List<TorkelSample> samples, TimeSpan duration, int percentage, int percentageLimit)
        {
            // A percentage above the limit gives an empty string before any search, and an empty
            // sample list throws at the indexing below.
            if (percentage > percentageLimit) { return string.Empty; }

            // Finds the first sample at or after the wanted time and keeps the index before it,
            // then returns the closer of the two, with a tie going to the later one. Example: for
            // samples at 0, 1000 and 2000 ms and a wanted time of 1400, the distances are 600 and
            // 400, so the sample at 1000 wins.
            int previousSampleIndex = 0;
            int lowestIndex = 0;
            int timeWanted = (int)(duration.TotalMilliseconds / 100) * percentage;
            for (int i = 0; i < samples.Count; i++)
            {
                if (i > 0) { previousSampleIndex = i - 1; }
                if (samples[i].Time >= timeWanted)
                {
                    lowestIndex = i;
                    break;
                }
            }
            if ((Math.Abs(timeWanted - samples[lowestIndex].Time) <= Math.Abs(timeWanted - samples[previousSampleIndex].Time)))
            {
                return Convert.ToString(samples[lowestIndex].Value);
            }
            return Convert.ToString(samples[previousSampleIndex].Value);
        }

        public static string GetValueFromPercentage(List<TorkelSample> samples, TimeSpan duration, int percentage, double testTimeLimit, TorkelSample lastSample)
        {
            int previousSampleIndex = 0;
            int lowestIndex = 0;
            // Unlike the other overload, this one multiplies before truncating, so 10,050 ms at
            // 50% gives 5025. It also checks the wanted time, not the percentage, against a limit
            // in milliseconds.
            int timeWanted = (int)((percentage / (double)100) * duration.TotalMilliseconds);
            if (timeWanted > testTimeLimit)  { return string.Empty; }           

            for (int i = 0; i < samples.Count; i++)
            {
                if (i > 0) { previousSampleIndex = i - 1; }
                if (samples[i].Time >= timeWanted)
                {
                    lowestIndex = i;
                    break;
                }
            }
            if ((Math.Abs(timeWanted - samples[lowestIndex].Time) <= Math.Abs(timeWanted - samples[previousSampleIndex].Time)))
            {
                return Convert.ToString(samples[lowestIndex].Value);
            }
            return Convert.ToString(samples[previousSampleIndex].Value);
        }

        /// <summary>
        /// Converts a temperature in degrees Celcius to Fahrenheit
        /// </summary>
        /// <param name="celciusValue"></param>
        /// <returns>temperature in Degrees Fahrenheit</returns>
        public static double ConvertCelsiusToFahrenheit(double celciusValue)
        {
            // Rounds to whole degrees: 21.5 °C gives 70.7, reported as 71.
            return Math.Round((1.8 * celciusValue) + 32, 0);
        }

        /// <summary>
        /// Converts a temperature in degrees Fahrenheit to Celcius
        /// </summary>
        /// <param name="fahrenheitValue"></param>
        /// <returns>temperature in Degrees Celcius</returns>
        public static double ConvertFahrenheitToCelsius(double fahrenheitValue)
        {
            // Also rounds to whole degrees, so a round trip can drift: 71 °F gives 21.67, reported
            // as 22.
            return Math.Round(5.0 / 9.0 * (fahrenheitValue - 32), 0);
        }

        /// <summary>
        /// Gets the lowest sample value from given samples after the given time threshold
        /// </summary>
        /// <param name="samples"></param>
        /// <param name="TimeTreshold"></param>
        public static double GetLowestValueAfterTimeT(List<TorkelSample> samples, double TimeTreshold)
        {
            // Only samples strictly after the threshold count. When there are none, the result is
            // 0.
            double returnValue = 0;
            double discoveredLowestValue = double.MaxValue;

            foreach (TorkelSample sample in samples)
            {
                if (sample.Time > TimeTreshold)
                {
                    if (sample.Value < discoveredLowestValue)
                    {
                        discoveredLowestValue = sample.Value;
                    }
                }
            }

            if (discoveredLowestValue == double.MaxValue)
            {
                return returnValue;
            }
            return discoveredLowestValue;
        }

        public Calculator()
        {

        }
    }
}

using System;

namespace Zalranex.Shared
{
    public class WeatherForecast
    {
        public DateTime Date { get; set; }

        public int TemperatureC { get; set; }

        public string Summary { get; set; }

        /// <summary>
        /// Rounded to the nearest whole degree: 20 °C gives 32 + 36 = 68.
        /// </summary>
        public int TemperatureF => 32 + (int)Math.Round(TemperatureC * 9 / 5.0);
    }
}

using System;
using System.ComponentModel;
using TSLog21Data;

namespace TSLog21
{
    /// <summary>
    /// Mean kinetic temperature of a series of readings, for an activation energy in J/mol.
    /// </summary>
    public class MKTC
    {
        // Gas constant, J/(mol K)
        private const double R = 8.314472;
        private const double KELVIN = 273.15;

        private double activationEnergy;

        public MKTC(double activationEnergy)
        {
            this.activationEnergy = activationEnergy;
        }

        /// <summary>
        /// MKT = (dH/R) / -ln(sum(exp(-dH / (R T))) / n), T in kelvin; returned in degrees C.
        /// Readings whose temperature is NaN are left out; with none left the result is NaN.
        /// </summary>
        public double Calculate(BindingList<RECORDING> recordings)
        {
            double sum = 0.0d;
            int n = 0;
            foreach (RECORDING r in recordings)
            {
                if (double.IsNaN(r.Temperature)) continue;
                sum += Math.Exp(-activationEnergy / (R * (r.Temperature + KELVIN)));
                n++;
            }
            if (n == 0) return double.NaN;
            return (activationEnergy / R) / -Math.Log(sum / n) - KELVIN;
        }
    }
}

using System;
using System.ComponentModel;

namespace TSLog21Data
{
    /// <summary>
    /// Mean kinetic temperature of readings, from the activation energy in J/mol.
    /// </summary>
    public class MKTC
    {
        // gas constant, J/(mol K)
        const double R = 8.314472;
        const double KELVIN = 273.15;
        readonly double activationEnergy;

        public MKTC(double activationEnergy)
        {
            this.activationEnergy = activationEnergy;
        }

        // MKT in °C of the temperatures that are not NaN; NaN when there are none
        public double Calculate(BindingList<RECORDING> recordings)
        {
            double ratio = activationEnergy / R;
            double sum = 0;
            int n = 0;
            foreach (RECORDING r in recordings)
            {
                if (double.IsNaN(r.Temperature)) continue;
                sum += Math.Exp(-ratio / (r.Temperature + KELVIN));
                n++;
            }
            if (n == 0) return double.NaN;
            return ratio / -Math.Log(sum / n) - KELVIN;
        }
    }
}

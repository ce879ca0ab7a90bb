/*
 * Logistic curve scaled to 0–100: x equal to A gives 50, and B sets the steepness.
 */
using System;

namespace BRALANOR.Core.BusinessLayer
{
    public static class SigmoidHelper
    {
        public static double Sigmoid(int x, double A, double B)
        {
            return 100.0 * (1.0 / (1.0 + Math.Pow(Math.E, -1.0 * (x - A) / B)));
        }
    }
}

namespace LST300DTM
{
    using System;
    using System.Collections;

    /// <summary>
    /// One fixed curve: its equation code and the equation parts that are sampled one after the
    /// other into chart points.
    /// </summary>
    internal class ClsEquationNew
    {
        private int intEquationCode;
        private ArrayList arrEquationParts = new ArrayList();

        internal int EquationCode
        {
            get { return this.intEquationCode; }
            set { this.intEquationCode = value; }
        }

        /// <summary>
        /// Holds ClsEquationPartNew items in the order they were added.
        /// </summary>
        internal IList EquationParts
        {
            get { return this.arrEquationParts; }
        }

        /// <summary>
        /// Adds a part when it is valid: an equation, start below end, a positive step and a range
        /// that the step divides into whole steps.
        /// </summary>
        internal bool AddEquationPart(string equation, double startPoint, double endPoint, double step)
        {
            if (string.IsNullOrEmpty(equation) || step <= 0 || startPoint >= endPoint)
                return false;
            double dblSteps = (endPoint - startPoint) / step;
            if (Math.Abs(dblSteps - Math.Round(dblSteps)) > 1e-9)
                return false;

            ClsEquationPartNew objPart = new ClsEquationPartNew();
            objPart.Equation = equation;
            objPart.StartPoint = startPoint;
            objPart.EndPoint = endPoint;
            objPart.Step = step;
            this.arrEquationParts.Add(objPart);
            return true;
        }
    }
}

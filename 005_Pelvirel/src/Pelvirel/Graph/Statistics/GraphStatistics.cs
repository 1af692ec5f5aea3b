/*
 * Computes a least-squares fit and a bounding box over an IGraphPointList; GraphLine uses the fit
 * and GraphCurve the box.
 */
using System;
using System.Drawing;
using Pelvirel.Graph;

namespace Pelvirel.Graph.Statistics;

public struct Regression
{
    public double RSquare;
    public double YIntercept;
    public double Slope;

    public Regression(double rs, double yi, double s)
    {
        this.RSquare=rs;
        this.YIntercept=yi;
        this.Slope=s;
    }
}

public class Functions
{
    /// <summary>
    /// The slope is Sxy/Sxx, the intercept is mean y minus slope times mean x, and r comes from the
    /// raw sums. E.g. for (0,1), (1,3), (2,5): Sxx = 2 and Sxy = 4, giving slope 2, intercept 1 and
    /// r² = 1.
    /// </summary>
    public static Regression CalcRegression(IGraphPointList alPoints)
    {
        double sumX = 0.0, sumY = 0.0, sumXX = 0.0, sumYY=0.0, sXX = 0.0, sYY = 0.0, sumXY = 0.0, sumA = 0.0;
        double r,  sxy, xm, ym;

        for(int i=0;i<alPoints.Length;i++)
        {
            IGraphPoint gp = alPoints[i];
            double x = gp.X;
            double y = gp.Y;
            sumXY += x*y;
            sumX += x;
            sumY += y;
            sumXX += x*x;
            sumYY += y*y;
        }
        sXX = sumXX - sumX*sumX / alPoints.Length;
        sYY = sumYY - sumY*sumY / alPoints.Length;
        double sQ = alPoints.Length*sumXY - sumX*sumY;
        double eQ = (alPoints.Length*sumXX - Math.Pow(sumX,2)) * (alPoints.Length*sumYY - Math.Pow(sumY,2));
        sxy = sumXY - sumX * sumY / alPoints.Length;
        sumA = sxy/sXX;
        xm = sumX / alPoints.Length;
        ym = sumY / alPoints.Length;
        double m = ym - sumA*xm;
        r = sQ / Math.Sqrt(eQ);
        return new Regression(Math.Pow(r,2), m, sumA);
    }

    public static RectangleF CalcDomainRange(IGraphPointList points)
    {
        // Starting from the float extremes lets the first point set both bounds; the result is the
        // minimum corner plus width and height.
        double minX = float.MaxValue;
        double maxX = float.MinValue;
        double minY = float.MaxValue;
        double maxY = float.MinValue;
        for (int i=0; i<points.Length; i++)
        {
            IGraphPoint p = points[i];
            if (minX > p.X) minX = p.X;
            if (maxX < p.X) maxX = p.X;
            if (minY > p.Y) minY = p.Y;
            if (maxY < p.Y) maxY = p.Y;
        }
        return new RectangleF((float)minX, (float)minY, (float)(maxX-minX), (float)(maxY-minY));
    }
}

/*
 * ToUTM takes the 6 degree zone from the longitude, then evaluates the transverse Mercator series
 * about that zone's central meridian on the WGS84 ellipsoid. It leaves zone, hemisphere and
 * coordinates in the public fields until the next call.
 */
using System;

namespace UTM_Utils
{
    public enum Hemisphere { Northern, Southern }

    /// <summary>
    /// Converts WGS84 latitude and longitude in degrees to UTM zone, easting (X) and northing (Y)
    /// in meters.
    /// </summary>
    public class GeoUTMConverter
    {
        private const double a = 6378137.0;             // WGS84 semi-major axis
        private const double f = 1 / 298.257223563;     // WGS84 flattening
        private const double k0 = 0.9996;

        public Hemisphere Hemi;
        public int Zone;
        public double X;
        public double Y;

        public void ToUTM(double latitude, double longitude)
        {
            // Example: longitude -114.04 gives 65.96 / 6 = 10.99, floored to 10, so zone 11.
            Zone = (int)Math.Floor((longitude + 180.0) / 6.0) + 1;
            if (Zone > 60)
            {
                // Longitude 180 would give zone 61; it is held at 60.
                Zone = 60;
            }
            Hemi = latitude < 0 ? Hemisphere.Southern : Hemisphere.Northern;

            double e2 = f * (2 - f);
            double ep2 = e2 / (1 - e2);
            double phi = latitude * Math.PI / 180.0;
            // Central meridian in radians: zone 11 gives (60 - 180 + 3) = -117 degrees.
            double lambda0 = ((Zone - 1) * 6 - 180 + 3) * Math.PI / 180.0;
            double lambda = longitude * Math.PI / 180.0;

            double sinPhi = Math.Sin(phi);
            double cosPhi = Math.Cos(phi);
            double N = a / Math.Sqrt(1 - e2 * sinPhi * sinPhi);
            double T = Math.Tan(phi) * Math.Tan(phi);
            double C = ep2 * cosPhi * cosPhi;
            double A = cosPhi * (lambda - lambda0);
            double M = a * ((1 - e2 / 4 - 3 * e2 * e2 / 64 - 5 * e2 * e2 * e2 / 256) * phi
                - (3 * e2 / 8 + 3 * e2 * e2 / 32 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(2 * phi)
                + (15 * e2 * e2 / 256 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(4 * phi)
                - (35 * e2 * e2 * e2 / 3072) * Math.Sin(6 * phi));

            // The 500000 m false easting puts the central meridian at X = 500000, so points west
            // of it keep a positive X.
            X = k0 * N * (A + (1 - T + C) * Math.Pow(A, 3) / 6
                + (5 - 18 * T + T * T + 72 * C - 58 * ep2) * Math.Pow(A, 5) / 120) + 500000.0;
            Y = k0 * (M + N * Math.Tan(phi) * (A * A / 2 + (5 - T + 9 * C + 4 * C * C) * Math.Pow(A, 4) / 24
                + (61 - 58 * T + T * T + 600 * C - 330 * ep2) * Math.Pow(A, 6) / 720));
            if (Hemi == Hemisphere.Southern)
            {
                // Southern points get a 10000000 m false northing so Y stays positive.
                Y += 10000000.0;
            }
        }
    }
}

/*
 * Pairs a current and an accumulated timing value, each readable and writable through its
 * property.
 */
namespace agx {
    public struct TimingInfo {
        private double m_c;
        private double m_a;

        public TimingInfo(double current, double accumulated) {
            m_c = current;
            m_a = accumulated;
        }

        public double current { get { return m_c; } set { m_c = value; } }
        public double accumulated { get { return m_a; } set { m_a = value; } }
    }
} // agx

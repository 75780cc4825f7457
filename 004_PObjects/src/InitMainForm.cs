/*
 * Declares an InitForm method whose body is empty, so calling it does nothing.
 */
using log4net;

namespace PObjects
{
    class InitMainForm
    {
        public void InitForm() {
        }
    }
}

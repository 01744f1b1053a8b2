/*
 * Wraps an object's numeric identity; ToString prints just the number.
 */
namespace Brick
{
    public struct ObjectId
    {
        public long Value;

        public ObjectId(long val)
        {
            this.Value = val;
        }

        public override string ToString() => Value.ToString();
    }
}

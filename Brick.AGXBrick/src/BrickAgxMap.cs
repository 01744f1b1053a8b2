/*
 * Keeps a two-way mapping between Brick objects and AGX objects in two dictionaries that Add fills
 * together. Lookups in either direction go through the indexers or Contains overloads, and the
 * indexers throw KeyNotFoundException for unknown keys. Enumeration yields the Brick-to-AGX pairs.
 */
using System.Collections.Generic;

namespace Brick.AGXBrick
{
    public class BrickAgxMap<TBRICK, TAGX> : IEnumerable<KeyValuePair<TBRICK, TAGX>> where TBRICK : IObject where TAGX : agx.Referenced
    {
        private Dictionary<TBRICK, TAGX> _brickToAgx = new Dictionary<TBRICK, TAGX>();
        private Dictionary<TAGX, TBRICK> _agxToBrick = new Dictionary<TAGX, TBRICK>();

        /// <summary>
        /// A key that already exists on the respective side makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public void Add(TBRICK brickObject, TAGX agxObject)
        {
            _brickToAgx.Add(brickObject, agxObject);
            _agxToBrick.Add(agxObject, brickObject);
        }

        public TBRICK this[TAGX agxObject] { get { return _agxToBrick[agxObject]; } }

        public TAGX this[TBRICK brickObject] { get { return _brickToAgx[brickObject]; } }

        public bool Contains(TBRICK brickObject)
        {
            return _brickToAgx.ContainsKey(brickObject);
        }

        public bool Contains(TAGX agxObject)
        {
            return _agxToBrick.ContainsKey(agxObject);
        }

        /// <summary>
        /// The count comes from the Brick-to-AGX side.
        /// </summary>
        public int Count { get { return _brickToAgx.Count; } }

        public IEnumerator<KeyValuePair<TBRICK, TAGX>> GetEnumerator()
        {
            return _brickToAgx.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

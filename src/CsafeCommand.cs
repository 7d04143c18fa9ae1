/*
 * Sends one CSAFE request to a device and reads back its reply word by word. The caller pushes the
 * request words, calls Run, then walks the reply in order with Check, Pop, PopData and Skip, which
 * share one cursor. Run gives a fresh 64-word reply buffer and sets the cursor back to zero.
 */
using System.Collections.Generic;

namespace Conconi
{
    public class CsafeCommand
    {
        private readonly List<uint> _request = new List<uint>();
        private uint[] _response;
        private uint _cursor;
        private readonly ushort _deviceNumber;

        public CsafeCommand(ushort deviceNumber)
        {
            _deviceNumber = deviceNumber;
        }

        public CsafeCommand Push(params uint[] data)
        {
            _request.AddRange(data);
            return this;
        }

        /// <summary>
        /// Moves the cursor only on a match, so a caller can test for an optional reply identifier
        /// and still read from the same position if it is absent.
        /// </summary>
        public bool Check(uint data)
        {
            bool result = _response[_cursor] == data;
            if (result) _cursor++;
            return result;
        }

        public uint Pop()
        {
            return _response[_cursor++];
        }

        /// <summary>
        /// Reads a length word, then that many data words. For example, with reply [180, 2, 44, 1]
        /// after Check(180), this returns {44, 1} and moves the cursor three places.
        /// </summary>
        public uint[] PopData()
        {
            var size = _response[_cursor];
            _cursor++;
            var result = new uint[size];
            for (var i = 0; i < size; i++) result[i] = _response[_cursor + i];
            _cursor += size;
            return result;
        }

        public short Run()
        {
            _response = new uint[64];
            _cursor = 0;
            // Passed by reference as the reply buffer's capacity, which matches the 64-word array
            // above.
            ushort responseCountHolder = 64;
            return USBErgInterfaceWrapper.tkcmdsetCSAFE_command(
                _deviceNumber, (ushort) _request.Count, _request.ToArray(), ref responseCountHolder, _response);
        }

        public void Skip(uint count)
        {
            _cursor += count;
        }
    }
}

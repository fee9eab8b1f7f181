// Stand-in for the Piglet parser generator (not served by any package registry): its regex
// lexer. At each position the longest match over all tokens wins; on equal length the earlier
// token wins. Whitespace between tokens is skipped.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Piglet.Lexer
{
    public interface ILexerState
    {
        /// <summary>The text of the current line read so far.</summary>
        string CurrentLine { get; }
    }

    public class LexerException : Exception
    {
        public LexerException(string message, string lineContents) : base(message)
        {
            LineContents = lineContents;
        }

        /// <summary>The text of the current line up to the character that no token matches.</summary>
        public string LineContents { get; }
    }

    internal sealed class LexerState : ILexerState
    {
        public string CurrentLine { get; set; }
    }

    internal sealed class Lexer
    {
        private static readonly Regex Whitespace = new Regex(@"\G\s+");
        private readonly Regex[] _tokens;

        /// <param name="patterns">Token regexes, in order of precedence.</param>
        public Lexer(IList<string> patterns)
        {
            _tokens = new Regex[patterns.Count];
            for (var i = 0; i < patterns.Count; i++)
                _tokens[i] = new Regex(@"\G(?:" + patterns[i] + ")", RegexOptions.CultureInvariant);
        }

        /// <summary>Yields (token index, text); index -1 with empty text marks the end of input.</summary>
        public IEnumerable<Tuple<int, string>> Tokenize(string input, LexerState state)
        {
            var position = 0;
            var lineStart = 0;
            while (true)
            {
                var space = Whitespace.Match(input, position);
                if (space.Success)
                {
                    position += space.Length;
                    var newline = input.LastIndexOf('\n', position - 1, space.Length);
                    if (newline >= 0)
                        lineStart = newline + 1;
                }
                if (position == input.Length)
                {
                    state.CurrentLine = input.Substring(lineStart);
                    yield return Tuple.Create(-1, string.Empty);
                    yield break;
                }

                var best = -1;
                var bestLength = 0;
                for (var i = 0; i < _tokens.Length; i++)
                {
                    var match = _tokens[i].Match(input, position);
                    if (match.Success && match.Length > bestLength)
                    {
                        best = i;
                        bestLength = match.Length;
                    }
                }
                if (best < 0)
                {
                    var lineContents = input.Substring(lineStart, position - lineStart);
                    throw new LexerException("Unable to lex '" + input[position] + "' at position " + position, lineContents);
                }

                var text = input.Substring(position, bestLength);
                position += bestLength;
                state.CurrentLine = input.Substring(lineStart, position - lineStart);
                yield return Tuple.Create(best, text);
            }
        }
    }
}

using System;

namespace ProjectBeer.Matematicas
{
    /// <summary>
    /// An int kept within 0..LimiteMaximo that raises Variacion with the change each time its value
    /// changes.
    /// </summary>
    public class ContadorEntero
    {
        private int _valor;

        public int LimiteMaximo;

        public event EventHandler<int> Variacion;

        public int Valor
        {
            get { return _valor; }
            set
            {
                int anterior = _valor;
                _valor = Math.Clamp(value, 0, LimiteMaximo);

                if (_valor != anterior)
                {
                    Variacion?.Invoke(this, _valor - anterior);
                }
            }
        }
    }
}

/*
 * Checks ContadorEntero with a limit of 10. Setting 4 reports +4, and 15 clamps to 10 and reports
 * +6. Setting 12 keeps 10 and reports nothing, and -3 clamps to 0 and reports -10.
 */
using System.Collections.Generic;
using ProjectBeer.Matematicas;
using Xunit;

namespace ProjectBeer.Pruebas
{
    public class ContadorEnteroTests
    {
        [Fact]
        public void ValorQuedaEntreCeroYElLimiteYSoloAvisaCuandoCambia()
        {
            ContadorEntero contador = new ContadorEntero { LimiteMaximo = 10 };
            List<int> cambios = new List<int>();
            contador.Variacion += (sender, cambio) =>
            {
                Assert.Same(contador, sender);
                cambios.Add(cambio);
            };

            contador.Valor = 4;
            contador.Valor = 15;
            Assert.Equal(10, contador.Valor);
            contador.Valor = 12;
            contador.Valor = -3;
            Assert.Equal(0, contador.Valor);

            Assert.Equal(new[] { 4, 6, -10 }, cambios);
        }
    }
}

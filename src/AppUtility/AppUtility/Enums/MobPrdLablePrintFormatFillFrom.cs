/*
 * Three fill sources numbered 0 to 2: SearchValue, ExecutionOrder and FinishProduct.
 */
namespace ObmeNia
{
	public enum MobPrdLablePrintFormatFillFrom { SearchValue, ExecutionOrder, FinishProduct }
}

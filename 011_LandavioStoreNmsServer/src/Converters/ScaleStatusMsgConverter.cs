/*
 * Turns a Scale into an NMS map message for Spring's message-converter contract. ToMessage throws
 * MessageConversionException for any object that is not a Scale, and wraps any failure while
 * building the map message in that same exception type. FromMessage returns null for every
 * message.
 */
using Apache.NMS;
using Landavio.Store.Domain.Entity;
using Spring.Messaging.Nms.Support.Converter;
using System;

namespace Landavio.Store.NmsServer.Converters
{
    public class ScaleStatusMsgConverter : IMessageConverter
    {
        public IMessage ToMessage(object objectToConvert, ISession session)
        {
            // For a non-Scale argument the as-cast gives null, so the check below is the only type
            // guard.
            Scale scale = objectToConvert as Scale;
            if (scale == null)
            {
                throw new MessageConversionException("TradeRequestConverter can not convert object of type " + objectToConvert.GetType());
            }

            try
            {
                IMapMessage map = session.CreateMapMessage();
                map.Properties.SetString("ScaleName", scale.ScaleName);
            }
            catch (Exception ex)
            {
                throw new MessageConversionException("Could not convert TradeRequest to message", ex);
            }

            return null;
        }

        public object FromMessage(IMessage messageToConvert)
        {
            return null;
        }

    }
}
